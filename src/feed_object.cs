/*
 * Wraps a dotFeedLib feed so that each entry has a matching additions_eintrag in an
 * additionsContainer, where container index i belongs to entries[i]. The container is rebuilt
 * after loading from a path, creating a new feed or restoring from history, and is kept aligned
 * when entries are added or deleted. The use_additions setting, read from a new config_info on
 * each call, decides whether additions are parsed from entry XML and whether compose_xml merges
 * them into the output.
 */
using System;
using System.Xml;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// feed_object immitates an RSS feed. For example, you can add and delete entries, 
	/// </summary>
	public class feed_object: dotFeedLib.feed
	{
		public additionsContainer container;
		public dotFeedLib.categoryList categories;
		public bool canSaveToCurrentPath;
		public string path = "";


        public feed_object(string pathOfFeed):base(pathOfFeed)
        {
            path = pathOfFeed;
            doAdditionalTagsTasks();
            // The categories field declared here hides the base member, so it is copied from the
            // base again after every load or restore.
            categories = base.categories;
        }

        public feed_object(bool newFeed, string languageCode):base(newFeed, languageCode)
        {
            doAdditionalTagsTasks();
            categories = base.categories;
        }

        public void doAdditionalTagsTasks()
        {
            // Replaces any previous container, so additions not yet written into the entries are
            // dropped.
            container = new additionsContainer();

            config_info info = new config_info();
            if (info.getBoolValue("use_additions"))
            {
                for (int i = 0; i < entries.Length; i++)
                {
                    container.addAddition(new additions_eintrag(entries[i].node.InnerXml));
                }
            }
            else
            {
                // With additions disabled, empty additions are still created, one per entry, so
                // container indices keep matching entry indices.
                for (int i = 0; i < entries.Length; i++)
                {
                    container.addAddition(new additions_eintrag());
                }
            }
        }


        public string compose_xml(dotFeedLib.feedTypes type)
        {
            //Copy Title and Link from Feed to Image-Element
            imageTitle = title;
            imageLink = link;

            // A non-empty self-link turns on Atom attributes in RSS output; an empty one leaves
            // the flag as it was.
            if (!string.IsNullOrEmpty(linkToFeedItself))
            {
                useAtomAttributesInRss = true;
            }
            
            config_info info = new config_info();
            if (!info.getBoolValue("use_additions"))
            {
                return base.getXML(type);
            }

            try
            {
                base.additionalXmlns = container.getAdditionalXmlns();
                for (int i = 0; i < entries.Length; i++)
                {
                    try
                    {
                        // A missing addition for one entry is skipped, leaving that entry's
                        // additionalXml unchanged, while the other entries still get theirs.
                        entries[i].additionalXml = container.getAddition(i, entries.Length).compose_xml();
                    }
                    catch (IndexOutOfRangeException)
                    {

                    }
                }
                return base.getXML(type);
            }
            catch (IndexOutOfRangeException)
            {
                // If the additional namespaces cannot be gathered, the feed is still produced, but
                // no additions are applied.
                return base.getXML(type);
            }
        }


		private void getXML(dotFeedLib.feedTypes f)
		{

		}

		public void einlesenAusHistory(XmlDocument doc)
		{
			this.readRestRssAfterRedo(doc);
            doAdditionalTagsTasks();
            categories = base.categories;
		}

		public void doAdditionalTasksLastCopyFrom(int f)
		{
			config_info info = new config_info();
			if (info.getBoolValue("use_additions"))
			{
				container.copyAdditionToBeginning(f);
			}
		}

		public void deleteEntry(int number)
		{
			// The addition is removed before the base entry, so both lists shift down at the same
			// index.
			container.removeAddition(number);
            base.deleteEntry(number);
		}

		public void entry_add(System.Xml.XmlNode entry_item, System.Xml.XmlDocument entry_doc, dotFeedLib.feedTypes inputFormat)
		{
            base.entry_add(entry_item, entry_doc, inputFormat);
            // The new entry is last in entries, so its XML seeds the addition appended at the end;
            // this runs whatever use_additions is set to.
            container.addAddition(new additions_eintrag(entries[entries.Length - 1].node.InnerXml));
		}
	}
}
