// Stand-in for the dotFeedLib feed library, which cannot be had: it reads and writes RSS 2.0 and
// Atom 1.0 with System.Xml, with only the members that the editor calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Xml;

namespace dotFeedLib
{
	public enum feedTypes
	{
		rss,
		atom,
		rss2 = rss,
		atom1 = atom
	}

	public class NotFileNeitherUrlExcepetion : Exception { }
	public class UnableToReachUrlExcepetion : Exception { }
	public class NotValidXmlFileException : Exception { }
	public class FileTypeNotSupportedException : Exception { }

	public class feed
	{
		public const string atomNamespace = "http://www.w3.org/2005/Atom";

		public string title = "";
		public string link = "";
		public string description = "";
		public string language = "";
		public string copyright = "";
		public DateTime pubDate = DateTime.Now;
		public string authorOfWholeFeed = "";
		public string imageUrl = "";
		public string imageTitle = "";
		public string imageLink = "";
		public string linkToFeedItself = "";
		public bool useAtomAttributesInRss;
		public string rssVersion = "2.0";
		public string generator = "";
		/// <summary>
		/// Namespace declarations written as they are into the root element, e.g. " xmlns:p=\"uri\"".
		/// </summary>
		public string additionalXmlns = "";
		public categoryList categories;

		private List<entry> entryList = new List<entry>();
		private feedTypes type = feedTypes.rss;

		public entry[] entries
		{
			get { return entryList.ToArray(); }
		}

		public feedTypes feedType
		{
			get { return type; }
		}

		/// <summary>
		/// Reads a feed from a local file or from an http or https address.
		/// </summary>
		public feed(string path)
		{
			categories = new categoryList(this);
			byte[] data;
			Uri uri;
			if (File.Exists(path))
			{
				data = File.ReadAllBytes(path);
			}
			else if (Uri.TryCreate(path, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
			{
				try
				{
					data = new WebClient().DownloadData(uri);
				}
				catch (WebException)
				{
					throw new UnableToReachUrlExcepetion();
				}
			}
			else
			{
				throw new NotFileNeitherUrlExcepetion();
			}

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			try
			{
				doc.Load(new MemoryStream(data));
			}
			catch (XmlException)
			{
				throw new NotValidXmlFileException();
			}

			XmlElement root = doc.DocumentElement;
			if (root.LocalName == "rss" && root["channel"] != null)
			{
				type = feedTypes.rss;
				readRss(doc);
			}
			else if (root.LocalName == "feed" && root.NamespaceURI == atomNamespace)
			{
				type = feedTypes.atom;
				readAtom(root);
			}
			else
			{
				throw new FileTypeNotSupportedException();
			}
		}

		/// <summary>
		/// A new, empty feed in the given language.
		/// </summary>
		public feed(bool newFeed, string languageCode)
		{
			categories = new categoryList(this);
			language = languageCode;
		}

		/// <summary>
		/// Reads every field and entry again from an RSS document written by getXML(feedTypes.rss).
		/// The format of the feed stays as it is.
		/// </summary>
		public void readRestRssAfterRedo(XmlDocument doc)
		{
			readRss(doc);
		}

		public void changeFormat(feedTypes newType)
		{
			type = newType;
		}

		/// <summary>
		/// Adds an empty entry at the top and returns its index.
		/// </summary>
		public int new_entry()
		{
			entry e = new entry();
			e.pubDate = DateTime.Now;
			entryList.Insert(0, e);
			return 0;
		}

		public void deleteEntry(int number)
		{
			entryList.RemoveAt(number);
		}

		public void entry_add_beginning(entry e)
		{
			entryList.Insert(0, e);
		}

		/// <summary>
		/// Appends an entry read from an item (RSS) or entry (Atom) node of another feed.
		/// </summary>
		public void entry_add(XmlNode entryNode, XmlDocument entryDocument, feedTypes inputFormat)
		{
			entryList.Add(inputFormat == feedTypes.atom ? entry.fromAtom(entryNode) : entry.fromRss(entryNode));
		}

		public void add_guids()
		{
			foreach (entry e in entryList)
			{
				if (string.IsNullOrEmpty(e.guid))
				{
					e.guid = "urn:uuid:" + Guid.NewGuid().ToString();
				}
			}
		}

		public string getXML(feedTypes format)
		{
			StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n");
			if (format == feedTypes.atom)
			{
				xml.Append("<feed xmlns=\"" + atomNamespace + "\"");
				if (language != "")
				{
					xml.Append(" xml:lang=\"" + escape(language) + "\"");
				}
				xml.Append(additionalXmlns + ">\r\n");
				element(xml, "title", title, true);
				element(xml, "subtitle", description, false);
				linkElement(xml, "alternate", link, null, null);
				linkElement(xml, "self", linkToFeedItself, "application/atom+xml", null);
				element(xml, "id", linkToFeedItself != "" ? linkToFeedItself : (link != "" ? link : "urn:uuid:" + Guid.NewGuid().ToString()), true);
				element(xml, "updated", atomDate(pubDate), true);
				if (authorOfWholeFeed != "")
				{
					xml.Append("<author><name>" + escape(authorOfWholeFeed) + "</name></author>\r\n");
				}
				element(xml, "rights", copyright, false);
				element(xml, "generator", generator, false);
				element(xml, "logo", imageUrl, false);
				foreach (entry e in entryList)
				{
					xml.Append("<entry>\r\n");
					element(xml, "title", e.title, true);
					linkElement(xml, "alternate", e.link, null, null);
					element(xml, "id", e.guid, false);
					element(xml, "updated", atomDate(e.pubDate), true);
					if (e.author != "")
					{
						xml.Append("<author><name>" + escape(e.author) + "</name></author>\r\n");
					}
					foreach (string category in e.categories)
					{
						xml.Append("<category term=\"" + escape(category) + "\" />\r\n");
					}
					linkElement(xml, "enclosure", e.enclosure_url, e.enclosure_type, e.enclosure_length.ToString());
					linkElement(xml, "replies", e.comments, null, null);
					xml.Append("<content type=\"html\">" + escape(e.content) + "</content>\r\n");
					xml.Append(e.additionalXml);
					xml.Append("</entry>\r\n");
				}
				xml.Append("</feed>\r\n");
			}
			else
			{
				xml.Append("<rss version=\"" + escape(rssVersion) + "\" xmlns:atom=\"" + atomNamespace + "\"" + additionalXmlns + ">\r\n<channel>\r\n");
				element(xml, "title", title, true);
				element(xml, "link", link, true);
				element(xml, "description", description, true);
				element(xml, "language", language, false);
				element(xml, "copyright", copyright, false);
				element(xml, "managingEditor", authorOfWholeFeed, false);
				element(xml, "pubDate", rssDate(pubDate), true);
				element(xml, "generator", generator, false);
				if (useAtomAttributesInRss && linkToFeedItself != "")
				{
					xml.Append("<atom:link href=\"" + escape(linkToFeedItself) + "\" rel=\"self\" type=\"application/rss+xml\" />\r\n");
				}
				if (imageUrl != "")
				{
					xml.Append("<image>\r\n");
					element(xml, "url", imageUrl, true);
					element(xml, "title", imageTitle, true);
					element(xml, "link", imageLink, true);
					xml.Append("</image>\r\n");
				}
				foreach (entry e in entryList)
				{
					xml.Append("<item>\r\n");
					element(xml, "title", e.title, true);
					element(xml, "link", e.link, false);
					element(xml, "description", e.content, true);
					element(xml, "author", e.author, false);
					foreach (string category in e.categories)
					{
						element(xml, "category", category, true);
					}
					element(xml, "comments", e.comments, false);
					if (e.enclosure_url != "")
					{
						xml.Append("<enclosure url=\"" + escape(e.enclosure_url) + "\" length=\"" + e.enclosure_length + "\" type=\"" + escape(e.enclosure_type) + "\" />\r\n");
					}
					if (e.guid != "")
					{
						xml.Append("<guid isPermaLink=\"false\">" + escape(e.guid) + "</guid>\r\n");
					}
					element(xml, "pubDate", rssDate(e.pubDate), true);
					xml.Append(e.additionalXml);
					xml.Append("</item>\r\n");
				}
				xml.Append("</channel>\r\n</rss>\r\n");
			}
			return xml.ToString();
		}

		private void readRss(XmlDocument doc)
		{
			XmlElement channel = doc.DocumentElement["channel"];
			rssVersion = doc.DocumentElement.GetAttribute("version");
			title = text(channel, "title", "");
			link = text(channel, "link", "");
			description = text(channel, "description", "");
			language = text(channel, "language", "");
			copyright = text(channel, "copyright", "");
			authorOfWholeFeed = text(channel, "managingEditor", "");
			generator = text(channel, "generator", "");
			pubDate = parseDate(text(channel, "pubDate", ""));
			XmlElement image = channel["image"];
			imageUrl = text(image, "url", "");
			imageTitle = text(image, "title", "");
			imageLink = text(image, "link", "");
			linkToFeedItself = "";
			useAtomAttributesInRss = false;
			foreach (XmlNode node in channel.GetElementsByTagName("link", atomNamespace))
			{
				if (((XmlElement)node).GetAttribute("rel") == "self")
				{
					linkToFeedItself = ((XmlElement)node).GetAttribute("href");
					useAtomAttributesInRss = true;
				}
			}
			entryList.Clear();
			foreach (XmlNode item in channel.SelectNodes("item"))
			{
				entryList.Add(entry.fromRss(item));
			}
		}

		private void readAtom(XmlElement root)
		{
			title = text(root, "title", atomNamespace);
			description = text(root, "subtitle", atomNamespace);
			language = root.GetAttribute("xml:lang");
			copyright = text(root, "rights", atomNamespace);
			generator = text(root, "generator", atomNamespace);
			imageUrl = text(root, "logo", atomNamespace);
			pubDate = parseDate(text(root, "updated", atomNamespace));
			authorOfWholeFeed = text(root["author", atomNamespace], "name", atomNamespace);
			link = atomLink(root, "alternate");
			linkToFeedItself = atomLink(root, "self");
			foreach (XmlNode node in root.ChildNodes)
			{
				if (node.LocalName == "entry" && node.NamespaceURI == atomNamespace)
				{
					entryList.Add(entry.fromAtom(node));
				}
			}
		}

		/// <summary>
		/// The href of the first link child with this rel; a link without rel counts as alternate.
		/// </summary>
		internal static string atomLink(XmlNode parent, string rel)
		{
			foreach (XmlNode node in parent.ChildNodes)
			{
				XmlElement e = node as XmlElement;
				if (e != null && e.LocalName == "link" && e.NamespaceURI == atomNamespace)
				{
					string r = e.GetAttribute("rel");
					if (r == rel || (r == "" && rel == "alternate"))
					{
						return e.GetAttribute("href");
					}
				}
			}
			return "";
		}

		internal static string text(XmlNode parent, string name, string ns)
		{
			if (parent == null || parent[name, ns] == null)
			{
				return "";
			}
			return parent[name, ns].InnerText;
		}

		internal static DateTime parseDate(string value)
		{
			DateTime result;
			if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
			{
				return result;
			}
			// RFC 822 offsets such as +0100 get the colon that the parser expects.
			if (value.Length > 5 && (value[value.Length - 5] == '+' || value[value.Length - 5] == '-')
			    && DateTime.TryParse(value.Insert(value.Length - 2, ":"), CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
			{
				return result;
			}
			return DateTime.Now;
		}

		private static string rssDate(DateTime date)
		{
			return date.ToUniversalTime().ToString("r", CultureInfo.InvariantCulture);
		}

		private static string atomDate(DateTime date)
		{
			return date.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture);
		}

		private static string escape(string value)
		{
			return SecurityElement.Escape(value ?? "");
		}

		private static void element(StringBuilder xml, string name, string value, bool writeEmpty)
		{
			if (writeEmpty || !string.IsNullOrEmpty(value))
			{
				xml.Append("<" + name + ">" + escape(value) + "</" + name + ">\r\n");
			}
		}

		private static void linkElement(StringBuilder xml, string rel, string href, string mimeType, string length)
		{
			if (string.IsNullOrEmpty(href))
			{
				return;
			}
			xml.Append("<link rel=\"" + rel + "\" href=\"" + escape(href) + "\"");
			if (mimeType != null)
			{
				xml.Append(" type=\"" + escape(mimeType) + "\"");
			}
			if (length != null)
			{
				xml.Append(" length=\"" + length + "\"");
			}
			xml.Append(" />\r\n");
		}
	}
}
