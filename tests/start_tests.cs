/*
 * Checks how hauptfenster starts from the config.xml on disk. SetUp copies the shipped config. The
 * first test deletes the whole config folder to exercise the restore from beside the program. It
 * answers the two first-start pages through a dialog_watcher and then reads the saved XML
 * directly. The second test removes one key from config.xml and expects the error_config_info
 * window, both at start-up and from config_info alone.
 */
using NUnit.Framework;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Easy_Feed_Editor
{
	[TestFixture]
	public class start_tests
	{
		[SetUp]
		public void freshConfig()
		{
			test_config.fresh();
		}

		/// <summary>
		/// Reloads config.xml from disk on every call, so asserts see what the program saved rather
		/// than any in-memory state.
		/// </summary>
		private static XmlDocument config()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(config_helper_class.path_of_config() + "config.xml");
			return doc;
		}

		// Under nunit-console, hauptfenster also opens nunit-console's first argument (tests.dll)
		// as a command-line feed, which ends in a fehler window.
		[Test]
		public void firstStartRestoresConfigAndStoresChoicesOnlyOnce()
		{
			// without a config folder the start restores the shipped one from beside the program
			Directory.Delete(config_helper_class.path_of_config(), true);
			hauptfenster main;
			// Picks Deutsch on the first page, turns on updates and preview on the second, and
			// closes the start-up notice and the fehler window.
			using (dialog_watcher w = new dialog_watcher(f => {
				if (f is settings_first_start)
				{
					((ComboBox) f.Controls.Find("languages", true)[0]).SelectedItem = "Deutsch";
					((Button) f.Controls.Find("ok", true)[0]).PerformClick();
				}
				else if (f is settings_first_start_2)
				{
					((CheckBox) f.Controls.Find("useAutomaticUpdates", true)[0]).Checked = true;
					((CheckBox) f.Controls.Find("enableAutomaticPreview", true)[0]).Checked = true;
					((Button) f.Controls.Find("ok", true)[0]).PerformClick();
				}
				else f.Close();
			}))
			{
				main = new hauptfenster();
				// The first-start pages come after the start-up notice and before the fehler
				// window.
				Assert.AreEqual(new string[] { "MessageBoxForm", "settings_first_start", "settings_first_start_2", "fehler" }, w.seen.ToArray());
			}
			main.Dispose();
			// the folder is named with this system's separators
			Assert.AreEqual(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "Easy Feed Editor", "config") + "/", config_helper_class.path_of_config());
			XmlDocument doc = config();
			// Finishing the first-start pages stores already_started.
			Assert.AreEqual("true", doc.SelectSingleNode("config/already_started").InnerText);
			Assert.AreEqual("true", doc.SelectSingleNode("config/enable_automatic_updates").InnerText);
			Assert.AreEqual("true", doc.SelectSingleNode("config/display_preview_on_start").InnerText);
			Assert.AreEqual("Deutsch", doc.SelectSingleNode("config/languages/lang[@active='1']/@name").Value);
			// Only one language stays active after choosing Deutsch.
			Assert.AreEqual(1, doc.SelectNodes("config/languages/lang[@active='1']").Count);

			// a second start shows no first-start page
			using (dialog_watcher w = new dialog_watcher(null))
			{
				new hauptfenster().Dispose();
				// With already_started stored, only the notice and the fehler window appear.
				Assert.AreEqual(new string[] { "MessageBoxForm", "fehler" }, w.seen.ToArray());
			}
		}

		[Test]
		public void missingKeyShowsErrorConfigInfo()
		{
			XmlDocument doc = config();
			XmlNode key = doc.SelectSingleNode("config/enable_expert_info");
			key.ParentNode.RemoveChild(key);
			// Setting already_started keeps the first-start pages from opening before the error.
			doc.SelectSingleNode("config/already_started").InnerText = "true";
			doc.Save(config_helper_class.path_of_config() + "config.xml");
			using (dialog_watcher w = new dialog_watcher(null))
			{
				new hauptfenster().Dispose();
				// The missing enable_expert_info key raises error_config_info between the notice
				// and the fehler window.
				Assert.AreEqual(new string[] { "MessageBoxForm", "error_config_info", "fehler" }, w.seen.ToArray());
			}
			// without config.xml the notice shows once (it reads no config itself)
			File.Delete(config_helper_class.path_of_config() + "config.xml");
			using (dialog_watcher w = new dialog_watcher(null))
			{
				new config_info();
				Assert.AreEqual(new string[] { "error_config_info" }, w.seen.ToArray());
			}
		}
	}
}
