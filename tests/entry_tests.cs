/*
 * Drives the entry editor window editAnEntry through its named controls and then checks the
 * feed_object entry it changed. A dialog_watcher hands each shown window to a callback, and that
 * callback fills fields and presses buttons. Each test builds a feed with one entry, opens the
 * editor on index 0, and asserts on the returned DialogResult and on the entry afterwards.
 * Configuration values such as use_additions are written before the window is built, and SetUp
 * calls test_config.fresh before every test.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace Easy_Feed_Editor
{
	[TestFixture]
	public class entry_tests
	{
		[SetUp]
		public void freshConfig()
		{
			test_config.fresh();
		}

		private static void set(Form f, string name, string text)
		{
			// Find searches child controls recursively and [0] takes the first match, so a
			// misspelled name throws IndexOutOfRangeException instead of passing silently.
			f.Controls.Find(name, true)[0].Text = text;
		}

		// a button clicks only when shown, so its tab is selected first
		private static void click(Form f, string name)
		{
			Control button = f.Controls.Find(name, true)[0];
			// Walking every ancestor also selects nested pages, each in the TabControl that is its
			// parent.
			for (Control c = button; c != null; c = c.Parent)
			{
				if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
			}
			((Button)button).PerformClick();
		}

		// opens the window on the feed's first entry, as hauptfenster does, and lets answer use it
		// once the editor holds the content (the window is made before the watcher's timer starts)
		private static DialogResult edit(feed_object feed, bool is_new, Action<Form> answer)
		{
			editAnEntry window = new editAnEntry(0, feed, is_new);
			// The watcher is disposed once ShowDialog returns or throws.
			using (new dialog_watcher(answer))
			{
				return window.ShowDialog();
			}
		}

		private static feed_object feedWithEntry()
		{
			feed_object feed = new feed_object(true, "en-us");
			feed.new_entry();
			feed.entries[0].title = "old";
			feed.entries[0].content = "<p>old</p>";
			feed.entries[0].categories.AddRange(new string[] { "a", "b" });
			return feed;
		}

		[Test]
		public void newEntry()
		{
			feed_object feed = new feed_object(true, "en-us");
			feed.new_entry();
			DialogResult result = edit(feed, true, delegate(Form f) {
				set(f, "titleInput", "Hello");
				set(f, "textBox1", "<p>content</p>");
				set(f, "authorInput", "me@example.com");
				set(f, "categoryInput", "news");
				click(f, "addCategory");
				set(f, "categoryInput", "tech");
				click(f, "addCategory");
				set(f, "guidInput", "urn:1");
				click(f, "okButton");
			});
			Assert.AreEqual(DialogResult.OK, result);
			dotFeedLib.entry e = feed.entries[0];
			// Comparing two arrays lets one failure message show all four fields at once.
			Assert.AreEqual(new object[] { "Hello", "<p>content</p>", "me@example.com", "urn:1" }, new object[] { e.title, e.content, e.author, e.guid });
			CollectionAssert.AreEqual(new string[] { "news", "tech" }, e.categories);
		}

		[Test]
		public void editEntryWithDateAndAdditionalTag()
		{
			// This is written before the window is built, because the test then fills addition0
			// and expects its tag in the composed XML.
			new config_info().update_value("use_additions", true);
			feed_object feed = feedWithEntry();
			DateTime chosen = new DateTime(2020, 5, 17, 8, 30, 0);
			edit(feed, false, delegate(Form f) {
				((ListBox)f.Controls.Find("categoryList", true)[0]).SelectedIndex = 1;
				set(f, "categoryInput", "c");
				click(f, "renameCategory");
				((RadioButton)f.Controls.Find("useDifferentDate", true)[0]).Checked = true;
				((DateTimePicker)f.Controls.Find("datePicker", true)[0]).Value = chosen;
				set(f, "addition0", "Smith & Sons");
				click(f, "okButton");
			});
			CollectionAssert.AreEqual(new string[] { "a", "c" }, feed.entries[0].categories);
			Assert.AreEqual("<p>old</p>", feed.entries[0].content);
			Assert.AreEqual(chosen, feed.entries[0].pubDate);
			// The ampersand typed into addition0 must come out escaped as &amp; inside
			// dc:publisher in the RSS output.
			StringAssert.Contains("<dc:publisher>Smith &amp; Sons</dc:publisher>", feed.compose_xml(dotFeedLib.feedTypes.rss));
		}

		[Test]
		public void abortLeavesEntry()
		{
			feed_object feed = feedWithEntry();
			DialogResult result = edit(feed, false, delegate(Form f) {
				set(f, "titleInput", "new");
				click(f, "abortButton");
			});
			Assert.AreEqual(DialogResult.Cancel, result);
			// Cancel must discard the title "new" typed before the abort.
			Assert.AreEqual("old", feed.entries[0].title);
		}

		[Test]
		public void unreachableMediaShowsError()
		{
			editAnEntry window = new editAnEntry(0, feedWithEntry(), false);
			// closes the window if no error window comes
			Timer stop = new Timer();
			// The timer gives the failed connection 10 seconds to report. Closing the window after
			// that ends ShowDialog, so the seen assertion fails instead of the test hanging.
			stop.Interval = 10000;
			stop.Tick += delegate { window.Close(); };
			stop.Start();
			dialog_watcher w;
			using (w = new dialog_watcher(delegate(Form f) {
				// The callback runs for the editor first and then for any other window; closing
				// both ends the modal loop.
				if (f == window)
				{
					set(f, "mediaUrl", "http://127.0.0.1:1/missing.png");
					click(f, "validateMedia");
				}
				else
				{
					f.Close();
					window.Close();
				}
			}))
			{
				window.ShowDialog();
			}
			stop.Stop();
			CollectionAssert.AreEqual(new string[] { "editAnEntry", "fehler" }, w.seen);
		}

		[Test]
		public void damagedDeclarationClosesWindow()
		{
			new config_info().update_value("use_additions", true);
			feed_object feed = feedWithEntry();
			// The tags file setting is changed only after the feed is built and points to a file
			// that doesn't exist. The window is then expected to show fehler and return Cancel
			// without any answer from the test.
			new config_info().update_value("additional_tags_uri", "missing.xml");
			dialog_watcher w;
			using (w = new dialog_watcher(null))
			{
				Assert.AreEqual(DialogResult.Cancel, new editAnEntry(0, feed, false).ShowDialog());
			}
			Assert.Contains("fehler", w.seen);
		}
	}
}
