/*
 * Reads and writes the program's settings in one XML file, config.xml, inside the folder returned
 * by config_helper_class.path_of_config. config_info loads the whole file in its constructor, and
 * every getter then answers from that in-memory XmlDocument. Each setter edits the document and
 * saves it back to the same path at once. All members share one error flag: the first failure
 * shows the error_config_info dialog, and after that every getter returns its default and every
 * setter does nothing.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace Easy_Feed_Editor
{
	public static class config_helper_class
	{

		static bool use_local;
		static bool use_linux;

		/// <summary>
		/// Returns a folder path that ends in a separator, so callers can append "config.xml"
		/// directly; with use_local off it is &lt;ApplicationData&gt;\Easy Feed Editor\config\,
		/// built by Path.Combine.
		/// </summary>
		public static string path_of_config()
		{
			if (use_local)
			{
				if (use_linux)
					return Application.StartupPath + "/config/";
				else
					return Application.StartupPath + "\\config\\";
			}
			else
			{
				return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Easy Feed Editor", "config") + System.IO.Path.DirectorySeparatorChar;
			}
		}

		public static bool is_portable()
		{
			return use_local;
		}

		public static bool is_linux()
		{
			return use_linux;
		}
	}

	public class config_info
	{
		/// <summary>
		/// Set after any load, lookup, parse or save failure and never reset, so one bad node
		/// disables the whole instance.
		/// </summary>
		bool fehler=false;
		XmlDocument doc = new XmlDocument();

		public config_info()
		{
			try
			{
				// With no resolver, loading does not fetch external DTDs or entities that the file
				// references.
				doc.XmlResolver = null;
				doc.Load(config_helper_class.path_of_config() + "config.xml");
			}
			catch(Exception)
			{
				fehler = true;
				error_config_info notification = new error_config_info();
				notification.ShowDialog();
			}
		}

		public string getStringValue(string node)
		{
			if (!fehler)
			{
				try
				{
					// A missing node gives null, so InnerText throws, and the catch sets fehler.
					XmlNode news_node = doc.SelectSingleNode("config/" + node);
					return news_node.InnerText;
				}
				catch (Exception)
				{
					fehler = true;
					error_config_info notification = new error_config_info();
					notification.ShowDialog();
					return "";
				}
			}
			else
			{
				return "";
			}
		}

		public bool getBoolValue(string node)
		{
			if (!fehler)
			{
				try
				{
					XmlNode news_node = doc.SelectSingleNode("config/" + node);
					// Case-sensitive: only the exact text "true", as written by
					// update_value(string, bool), reads as true.
					if (news_node.InnerText == "true")
						return true;
					else
						return false;
				}
				catch (Exception)
				{
					fehler = true;
					error_config_info notification = new error_config_info();
					notification.ShowDialog();
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		public string getLanguageCode()
		{
			if (!fehler)
			{
				try
				{
					XmlNodeList nodes = doc.SelectNodes("config/languages/lang");
					foreach (XmlNode node in nodes)
					{
						// The first lang element with active="1" wins; a lang element that lacks
						// the active or code attribute throws and sets the error flag.
						if (node.Attributes["active"].InnerText == "1")
						{
							return node.Attributes["code"].InnerText;
						}
					}
					return "en-us";
				}
				catch (Exception)
				{
					fehler = true;
					error_config_info notification = new error_config_info();
					notification.ShowDialog();
					return "en-us";
				}
			}
			else
			{
				return "en-us";
			}
		}

		public int getUsedLanguageID()
		{
			if (!fehler)
			{
				try
				{
					XmlNodeList nodes = doc.SelectNodes("config/languages/lang");
					foreach (XmlNode node in nodes)
					{
						if (node.Attributes["active"].InnerText == "1")
						{
							// Convert.ToInt16 throws on non-numeric text or on values outside
							// -32768..32767, for example "40000"; the catch then returns 0.
							return Convert.ToInt16(node.Attributes["id"].InnerText);
						}
					}
					return 0;
				}
				catch (Exception)
				{
					fehler = true;
					error_config_info notification = new error_config_info();
					notification.ShowDialog();
					return 0;
				}
			}
			else
			{
				return 0;
			}
		}

		public string getUsedLanguageEditorCode()
		{
			if (!fehler)
			{
				try
				{
					XmlNodeList nodes = doc.SelectNodes("config/languages/lang");
					foreach (XmlNode node in nodes)
					{
						if (node.Attributes["active"].InnerText == "1")
						{
							return node.Attributes["editorCode"].InnerText;
						}
					}
					return "en";
				}
				catch (Exception)
				{
					fehler = true;
					error_config_info notification = new error_config_info();
					notification.ShowDialog();
					return "en";
				}
			}
			else
			{
				return "en";
			}
		}

		public efeLanguage[] get_languages()
		{
			if (!fehler)
			{
				try
				{
					efeLanguage[] returnvalue;
					XmlNodeList nodes = doc.SelectNodes("config/languages/lang");
					// The array is sized before it is filled, so one malformed lang element aborts
					// the loop and the caller gets an empty array rather than a partial one.
					returnvalue = new efeLanguage[nodes.Count];
					int i = 0;
					foreach (XmlNode node in nodes)
					{
						returnvalue[i] = new efeLanguage();
						//general informations
						returnvalue[i].Id = Convert.ToInt16(node.Attributes["id"].InnerText);
						returnvalue[i].Name = node.Attributes["name"].InnerText;
						//Parameter of language
						returnvalue[i].Active = false;
						if (node.Attributes["active"].InnerText == "1")
							returnvalue[i].Active = true;

						i++;
					}
					return returnvalue;
				}
				catch (Exception)
				{
					fehler = true;
					error_config_info notification = new error_config_info();
					notification.ShowDialog();
					return new efeLanguage[0];
				}
			}
			else
			{
				return new efeLanguage[0];
			}
		}

		public void updateUsedLanguage(efeLanguage input)
		{
			if (!fehler)
			{
				try
				{
					XmlNodeList nodes = doc.SelectNodes("config/languages/lang");
					foreach (XmlNode node in nodes)
					{
						// Matches by name only: every lang with that name becomes active and all
						// others inactive; if no name matches, none is active and the language
						// getters return their defaults.
						if (node.Attributes["name"].InnerText == input.Name)
						{
							node.Attributes["active"].InnerText = "1";
						}
						else
						{
							node.Attributes["active"].InnerText = "0";
						}
					}
					// A missing attribute throws before this Save, so the file stays unchanged
					// even though earlier nodes were already edited in memory.
					doc.Save(config_helper_class.path_of_config() + "config.xml");
				}
				catch (Exception)
				{
					fehler = true;
					error_config_info notification = new error_config_info();
					notification.ShowDialog();
				}
			}
		}

		public void update_value(string node, bool value)
		{
			if (value)
				update_value(node, "true");
			else
				update_value(node, "false");
		}

		public void update_value(string node, string text)
		{
			if (!fehler)
			{
				try
				{
					XmlNode node_element = doc.SelectSingleNode("config/" + node);
					node_element.InnerText = text;
					// The whole document is saved on every call, so each changed setting rewrites
					// config.xml.
					doc.Save(config_helper_class.path_of_config() + "config.xml");
				}
				catch (Exception)
				{
					fehler = true;
					error_config_info notification = new error_config_info();
					notification.ShowDialog();
				}
			}
		}
	}
}
