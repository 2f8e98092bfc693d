// Stand-in for the dotFeedLib feed library: one item (RSS) or entry (Atom) of a feed.
using System;
using System.Collections.Generic;
using System.Xml;

namespace dotFeedLib
{
	public class entry : ICloneable
	{
		public string title = "";
		public string link = "";
		public string content = "";
		public string author = "";
		public string guid = "";
		public string comments = "";
		public DateTime pubDate;
		public List<string> categories = new List<string>();
		public string enclosure_url = "";
		public string enclosure_type = "";
		public long enclosure_length;
		/// <summary>
		/// XML written as it is inside the item or entry.
		/// </summary>
		public string additionalXml = "";
		/// <summary>
		/// The node the entry was read from; an empty item for a new entry.
		/// </summary>
		public XmlNode node = new XmlDocument().CreateElement("item");

		internal static entry fromRss(XmlNode item)
		{
			entry e = new entry();
			e.node = item;
			e.title = feed.text(item, "title", "");
			e.link = feed.text(item, "link", "");
			e.content = feed.text(item, "description", "");
			e.author = feed.text(item, "author", "");
			e.guid = feed.text(item, "guid", "");
			e.comments = feed.text(item, "comments", "");
			e.pubDate = feed.parseDate(feed.text(item, "pubDate", ""));
			foreach (XmlNode category in item.SelectNodes("category"))
			{
				e.categories.Add(category.InnerText);
			}
			XmlElement enclosure = item["enclosure"];
			if (enclosure != null)
			{
				e.enclosure_url = enclosure.GetAttribute("url");
				e.enclosure_type = enclosure.GetAttribute("type");
				long.TryParse(enclosure.GetAttribute("length"), out e.enclosure_length);
			}
			return e;
		}

		internal static entry fromAtom(XmlNode item)
		{
			entry e = new entry();
			e.node = item;
			string ns = feed.atomNamespace;
			e.title = feed.text(item, "title", ns);
			e.link = feed.atomLink(item, "alternate");
			e.comments = feed.atomLink(item, "replies");
			XmlElement content = item["content", ns] ?? item["summary", ns];
			if (content != null)
			{
				e.content = content.GetAttribute("type") == "xhtml" ? content.InnerXml : content.InnerText;
			}
			e.author = feed.text(item["author", ns], "name", ns);
			e.guid = feed.text(item, "id", ns);
			string date = feed.text(item, "updated", ns);
			e.pubDate = feed.parseDate(date != "" ? date : feed.text(item, "published", ns));
			foreach (XmlNode node in item.ChildNodes)
			{
				XmlElement child = node as XmlElement;
				if (child == null || child.NamespaceURI != ns)
				{
					continue;
				}
				if (child.LocalName == "category")
				{
					e.categories.Add(child.GetAttribute("term"));
				}
				else if (child.LocalName == "link" && child.GetAttribute("rel") == "enclosure" && e.enclosure_url == "")
				{
					e.enclosure_url = child.GetAttribute("href");
					e.enclosure_type = child.GetAttribute("type");
					long.TryParse(child.GetAttribute("length"), out e.enclosure_length);
				}
			}
			return e;
		}

		public object Clone()
		{
			entry copy = (entry)this.MemberwiseClone();
			copy.categories = new List<string>(categories);
			return copy;
		}
	}
}
