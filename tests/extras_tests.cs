/*
 * Checks the tool windows that change a whole feed: search and replace, header and footer,
 * renaming and deleting categories, and merging another feed. Each test loads a small RSS feed
 * from a temporary file and opens the window under a dialog_watcher. The watcher's callback fills
 * named controls and presses a button, and the test then asserts on the feed_object. Merging
 * starts when merge_feeds is constructed. The test expects the file dialog, the merge list and, on
 * a GUID clash, the question window, in that order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace Easy_Feed_Editor
{
	[TestFixture]
	public class extras_tests
	{
		[SetUp]
		public void freshConfig()
		{
			test_config.fresh();
		}

		private static string file(string content)
		{
			// GetTempFileName creates an empty uniquely named file that the content then replaces.
			// Its name carries no feed extension, so loading must go by content.
			string path = Path.GetTempFileName();
			File.WriteAllText(path, content);
			return path;
		}

		private static feed_object rss(string items)
		{
			// Only the items vary; the channel title, link and description are fixed around them.
			return new feed_object(file("<rss version=\"2.0\"><channel><title>t</title><link>http://a.example/</link><description>d</description>" + items + "</channel></rss>"));
		}

		private static Control find(Form f, string name)
		{
			return f.Controls.Find(name, true)[0];
		}

		private static void click(Form f, string name)
		{
			((Button)find(f, name)).PerformClick();
		}

		/// <summary>
		/// Types the path into Mono's file dialog and presses its Open button.
		/// </summary>
		private static void openFile(Form f, string path)
		{
			// Only the dialog's top-level controls are searched, and every ComboBox among them
			// gets the path.
			foreach (Control c in f.Controls)
			{
				if (c is ComboBox) c.Text = path;
			}
			f.AcceptButton.PerformClick();
		}

		[Test]
		public void searchAndReplaceInTitlesOnly()
		{
			feed_object feed = rss("<item><title>old news</title><author>old man</author></item>");
			suchen_ersetzen window = new suchen_ersetzen(feed);
			using (new dialog_watcher(f => {
				find(f, "searchFor").Text = "old";
				find(f, "replaceWith").Text = "new";
				((CheckBox)find(f, "authors")).Checked = false;
				click(f, "replace");
			}))
			{
				Assert.AreEqual(DialogResult.OK, window.ShowDialog());
			}
			Assert.AreEqual("new news", feed.entries[0].title);
			Assert.AreEqual("old man", feed.entries[0].author);
		}

		[Test]
		public void headerAndFooterAroundEveryContent()
		{
			feed_object feed = rss("<item><title>a</title><description>one</description></item><item><title>b</title><description>two</description></item>");
			header_footer window = new header_footer(feed);
			using (new dialog_watcher(f => {
				find(f, "header").Text = "H";
				find(f, "footer").Text = "F";
				click(f, "ok");
			}))
			{
				window.ShowDialog();
			}
			// Each content becomes header, "<br />", old content, then footer, so "one" gives
			// "H<br />oneF".
			Assert.AreEqual("H<br />oneF", feed.entries[0].content);
			Assert.AreEqual("H<br />twoF", feed.entries[1].content);
		}

		private static feed_object withCategories()
		{
			// x is in both entries and y only in the first, so rename and delete must reach every
			// entry, not just the first.
			return rss("<item><title>a</title><category>x</category><category>y</category></item><item><title>b</title><category>x</category></item>");
		}

		[Test]
		public void renameCategoryInEveryEntry()
		{
			feed_object feed = withCategories();
			kategorie_umbenennen window = new kategorie_umbenennen(feed);
			using (new dialog_watcher(f => {
				((ComboBox)find(f, "categories")).SelectedItem = "x";
				find(f, "newName").Text = "z";
				click(f, "ok");
			}))
			{
				window.ShowDialog();
			}
			// The renamed name keeps its position in the feed's list, so x, y becomes z, y.
			Assert.AreEqual(new string[] { "z", "y" }, feed.categories.names);
			Assert.AreEqual("z", feed.entries[1].categories[0]);
		}

		[Test]
		public void deleteCategoryFromEveryEntry()
		{
			feed_object feed = withCategories();
			kategorie_loeschen window = new kategorie_loeschen(feed);
			using (new dialog_watcher(f => {
				((ComboBox)find(f, "categories")).SelectedItem = "x";
				click(f, "delete");
			}))
			{
				window.ShowDialog();
			}
			// Deleting x from both entries leaves y as the only name.
			Assert.AreEqual(new string[] { "y" }, feed.categories.names);
		}

		[Test]
		public void categoryWindowsCloseThemselvesWithoutCategories()
		{
			feed_object feed = rss("<item><title>a</title></item>");
			// A shown form lets the test check afterwards that the failed dialogs left other
			// windows enabled.
			Form mainWindow = new Form();
			mainWindow.Show();
			using (dialog_watcher w = new dialog_watcher(null))
			{
				kategorie_umbenennen rename = new kategorie_umbenennen(feed);
				kategorie_loeschen delete = new kategorie_loeschen(feed);
				// With no categories, each window shows a message box and is expected to be
				// disposed before it can show, so ShowDialog throws ObjectDisposedException.
				Assert.Throws<ObjectDisposedException>(delegate { rename.ShowDialog(); });
				Assert.Throws<ObjectDisposedException>(delegate { delete.ShowDialog(); });
				Assert.AreEqual(new string[] { "MessageBoxForm", "MessageBoxForm" }, w.seen.ToArray());
			}
			// the other windows must stay usable
			Assert.IsTrue(mainWindow.Enabled);
			mainWindow.Close();
		}

		[Test]
		public void mergeCheckedEntriesWithGuidClash()
		{
			feed_object feed = rss("<item><title>r1</title><guid>g1</guid></item><item><title>r2</title><guid>g2</guid></item>");
			string atom = file("<feed xmlns=\"http://www.w3.org/2005/Atom\"><title>t</title>"
				+ "<entry><title>a1</title><id>g2</id></entry><entry><title>a2</title><id>g5</id></entry><entry><title>a3</title><id>g6</id></entry></feed>");
			using (dialog_watcher w = new dialog_watcher(f => {
				if (f is merge_feeds)
				{
					CheckedListBox list = (CheckedListBox)find(f, "entryList");
					// The first two Atom entries are checked: a1 shares the id g2 with r2, while
					// a2 has a new id.
					list.SetItemChecked(0, true);
					list.SetItemChecked(1, true);
					click(f, "ok");
				}
				else if (f is same_guid_question) click(f, "keepNewVersion");
				else openFile(f, atom);
			}))
			{
				// The constructor itself runs the dialogs. The first window it shows is the file
				// dialog, which openFile answers with the Atom file.
				new merge_feeds(null, feed);
				Assert.AreEqual(new string[] { "DialogForm", "merge_feeds", "same_guid_question" }, w.seen.ToArray());
			}
			string[] titles = Array.ConvertAll(feed.entries, e => e.title);
			// a1 replaces r2 in its place, a2 is appended, and a3 is left out because it wasn't
			// checked.
			Assert.AreEqual(new string[] { "r1", "a1", "a2" }, titles);
		}

		[Test]
		public void mergeWithNoFeedShowsError()
		{
			feed_object feed = rss("<item><title>r1</title></item>");
			string text = file("no feed");
			using (dialog_watcher w = new dialog_watcher(f => {
				// The file holds text that is no feed, so the merge must show fehler, which the
				// callback closes.
				if (f is fehler) f.Close(); else openFile(f, text);
			}))
			{
				new merge_feeds(null, feed);
				Assert.AreEqual(new string[] { "DialogForm", "fehler" }, w.seen.ToArray());
			}
			// The failed merge must leave the single original entry untouched.
			Assert.AreEqual(1, feed.entries.Length);
		}
	}
}
