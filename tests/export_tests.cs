/*
 * Runs the HTML export window export_html against a main window and a three-entry feed, then reads
 * the written page and checks its parts. The save dialog is answered with a fresh temporary
 * folder. SetUp marks the program as already started before hauptfenster is built inside a
 * watcher. One test calls the template engine directly to check nested blocks whose names share a
 * prefix. Two others damage the installed template and expect an error window and no page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using efeTemplate;

namespace Easy_Feed_Editor
{
	[TestFixture]
	public class export_tests
	{
		private string target;
		private hauptfenster mainWindow;
		private feed_object feed;

		[SetUp]
		public void prepare()
		{
			test_config.fresh();
			new config_info().update_value("already_started", "true");
			// A GUID folder name keeps each test's output apart from the others.
			target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(target);
			using (new dialog_watcher(null))
			{
				mainWindow = new hauptfenster();
			}
			feed = new feed_object(true, "en-us");
			feed.title = "Garden news";
			for (int i = 1; i <= 3; i++)
			{
				// new_entry returns the index of the entry it added, and that index is used to
				// title it "Entry 1" to "Entry 3".
				int n = feed.new_entry();
				feed.entries[n].title = "Entry " + i;
			}
		}

		/// <summary>
		/// Shows the export window and hands it to answer; the save dialog gets target/index.html and
		/// other windows are closed. Returns the windows seen.
		/// </summary>
		private List<string> show(Action<Form> answer)
		{
			using (dialog_watcher w = new dialog_watcher(f => {
				if (f is export_html)
				{
					// BeginInvoke defers answer until the window's message loop runs, so the
					// callback acts on a shown window after the watcher's call has returned.
					f.BeginInvoke((MethodInvoker)delegate { answer(f); });
				}
				else if (f.GetType().Name == "DialogForm")
				{
					foreach (Control c in f.Controls)
					{
						if (c is ComboBox && c.Text == "index.html") c.Text = target + "/index.html";
					}
					// The accept click is deferred the same way, so it happens after the path has
					// been set.
					f.BeginInvoke((MethodInvoker)delegate { ((Button)f.AcceptButton).PerformClick(); });
				}
				else
				{
					// Any other window, such as the error window, is closed so that ShowDialog can
					// return.
					f.Close();
				}
			}))
			{
				new export_html(feed, mainWindow).ShowDialog();
				return w.seen;
			}
		}

		private static Control find(Form f, string name)
		{
			return f.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Presses next, then closes the window if it is still open.
		/// </summary>
		private static void next(Form f)
		{
			((Button)find(f, "nextButton")).PerformClick();
			f.Close();
		}

		[Test]
		public void exportWritesPageAndOffersLinksAgain()
		{
			show(f => {
				find(f, "welcomeText").Text = "Welcome to the garden";
				find(f, "licenseText").Text = "CC BY 4.0";
				find(f, "wwwText").Text = "http://garden.example/";
				DataGridView grid = (DataGridView)find(f, "linksGrid");
				grid.Rows.Add("Seeds", "http://seeds.example/");
				grid.Rows.Add("Tools", "http://tools.example/");
				next(f);
			});
			string page = File.ReadAllText(target + "/index.html");
			foreach (string part in new string[] { "<h1>Garden news</h1>", "Entry 1", "Entry 2", "Entry 3", "Welcome to the garden",
				"CC BY 4.0", "href=\"http://garden.example/\"", "<a href=\"http://seeds.example/\">Seeds</a>", "<a href=\"http://tools.example/\">Tools</a>" })
			{
				StringAssert.Contains(part, page);
			}
			Assert.IsTrue(File.Exists(target + "/css/style.css"));
			// The main window's status label must show the saved message of the language the
			// config currently uses.
			Assert.AreEqual(new info_language(new config_info().getUsedLanguageID()).fileSuccesfullySavedHTML, find(mainWindow, "toolStripLabel1").Text);

			int offered = 0;
			// A second export run must offer the links saved by the first run.
			show(f => {
				offered = ((DataGridView)find(f, "linksGrid")).Rows.Count;
				f.Close();
			});
			Assert.AreEqual(3, offered); // two links and the row for a new one
		}

		[Test]
		public void nestedBlocksWhoseNamesShareThePrefix()
		{
			// The names has_title and has_title_image share a prefix, as do entry and entry_part.
			// The expected "[](x,y,)" traces as follows: the inner if drops "no" because
			// has_title_image is unassigned, the outer while runs once for the single entry row,
			// and the inner while repeats once for each of x and y.
			File.WriteAllText(target + "/page.html", "<{if(has_title)}>[<{if(has_title_image)}>no</{if(has_title_image)}>]</{if(has_title)}>"
				+ "<{while(entry)}>(<{while(entry_part)}><{part}/>,</{while(entry_part)}>)</{while(entry)}>");
			efeTemplateClass tpl = new efeTemplateClass(target + "/page.html");
			tpl.assign_value("has_title", "true");
			efeTplArray entry = new efeTplArray();
			entry.add_var("title", new string[] { "a" });
			efeTplArray part = new efeTplArray();
			part.add_var("part", new string[] { "x", "y" });
			tpl.assign_array("entry", entry);
			tpl.assign_array("entry_part", part);
			Assert.AreEqual("[](x,y,)", tpl.parse());
		}

		[Test]
		public void damagedTemplateFileShowsError()
		{
			string file = config_helper_class.path_of_config() + "templates/en/simple/index.html";
			File.Delete(file);
			// Replacing the template file with a folder of the same name makes reading it fail.
			Directory.CreateDirectory(file);
			CollectionAssert.AreEqual(new string[] { "export_html", "DialogForm", "fehler" }, show(next));
			Assert.IsFalse(File.Exists(target + "/index.html"));
		}

		[Test]
		public void brokenTemplateShowsError()
		{
			// The while block names an array that is never assigned, which must end in fehler and
			// no written page.
			File.WriteAllText(config_helper_class.path_of_config() + "templates/en/simple/index.html", "<{while(nothing)}>x</{while(nothing)}>");
			CollectionAssert.AreEqual(new string[] { "export_html", "DialogForm", "fehler" }, show(next));
			Assert.IsFalse(File.Exists(target + "/index.html"));
		}
	}
}
