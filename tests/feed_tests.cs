/*
 * Drives hauptfenster through its tool strip, menus and entry list's context menu, answering file
 * dialogs through a dialog_watcher. Results are checked in the window's controls and by reading
 * saved files back with the feed library. SetUp writes a two-item RSS sample into a fresh
 * temporary folder and builds the main window through test_config.mainWindow. TearDown closes the
 * window, answering any question with No. Most tests open sample.rss and then save under another
 * name, so the original stays available as the reference.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using dotFeedLib;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// New, open, edit, undo and redo, save, save as, close, GUIDs and the entry list of the main
	/// window, with the feed library underneath.
	/// </summary>
	[TestFixture]
	public class feed_tests
	{
		/// <summary>
		/// The sample fills every field that assertSameFeed compares, including an escaped
		/// ampersand, HTML escaped in a description, two categories and an enclosure. The second
		/// item has no link, guid, category or enclosure, which the GUID and duplicate tests rely
		/// on.
		/// </summary>
		const string rss = "<?xml version=\"1.0\"?><rss version=\"2.0\" xmlns:atom=\"http://www.w3.org/2005/Atom\"><channel>"
			+ "<title>Sample</title><link>http://example.org/</link><description>D &amp; more</description><language>en-us</language>"
			+ "<copyright>CC</copyright><managingEditor>ed@example.org (Ed)</managingEditor><pubDate>Mon, 07 Dec 2026 10:00:00 +0100</pubDate>"
			+ "<atom:link href=\"http://example.org/feed\" rel=\"self\" />"
			+ "<item><title>First</title><link>http://example.org/1</link><description>&lt;p&gt;One&lt;/p&gt;</description><author>ann</author>"
			+ "<category>news</category><category>tech</category><enclosure url=\"http://example.org/1.mp3\" length=\"1234\" type=\"audio/mpeg\" />"
			+ "<guid>g1</guid><comments>http://example.org/1#c</comments><pubDate>Tue, 08 Dec 2026 09:00:00 GMT</pubDate></item>"
			+ "<item><title>Second</title><description>Two</description><author>bob</author><pubDate>Wed, 09 Dec 2026 09:00:00 GMT</pubDate></item>"
			+ "</channel></rss>";

		string folder;
		hauptfenster main;

		[SetUp]
		public void prepare()
		{
			test_config.fresh();
			folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			Directory.CreateDirectory(folder);
			File.WriteAllText(folder + "/sample.rss", rss);
			main = test_config.mainWindow();
		}

		[TearDown]
		public void close()
		{
			// No is the answer under which the close question lets the window close, as
			// newFeedCloseWithPromptAndGuids also shows.
			using (new dialog_watcher(delegate(Form f) { f.DialogResult = DialogResult.No; }))
			{
				main.Close();
			}
		}

		T find<T>(string name) where T : Control
		{
			return (T)main.Controls.Find(name, true)[0];
		}

		void click(string item)
		{
			// Items[name] gives null when absent, so the tool strip is tried first, then each top
			// menu's drop-down, with ?? keeping the first match.
			ToolStripItem found = find<ToolStrip>("toolStrip1").Items[item];
			foreach (ToolStripMenuItem menu in find<MenuStrip>("menuStrip1").Items)
			{
				// Only direct drop-down items are searched, not nested submenus.
				found = found ?? menu.DropDownItems[item];
			}
			found.PerformClick();
		}

		/// <summary>
		/// Clicks the item and answers the file dialog it opens with this path.
		/// </summary>
		void clickAndChoose(string item, string path)
		{
			using (new dialog_watcher(delegate(Form f) { dialog_watcher.chooseFile(f, path); }))
			{
				click(item);
			}
		}

		static void assertSameFeed(feed expected, feed actual)
		{
			Assert.AreEqual(expected.title, actual.title);
			Assert.AreEqual(expected.link, actual.link);
			Assert.AreEqual(expected.description, actual.description);
			Assert.AreEqual(expected.language, actual.language);
			Assert.AreEqual(expected.copyright, actual.copyright);
			Assert.AreEqual(expected.authorOfWholeFeed, actual.authorOfWholeFeed);
			Assert.AreEqual(expected.linkToFeedItself, actual.linkToFeedItself);
			Assert.AreEqual(expected.entries.Length, actual.entries.Length);
			for (int i = 0; i < expected.entries.Length; i++)
			{
				entry a = expected.entries[i], b = actual.entries[i];
				// Dates are compared in UTC so the same instant matches whatever offset or kind
				// each format's reader gives it. The arrays make one failure message show every
				// field.
				Assert.AreEqual(new object[] { a.title, a.link, a.content, a.author, a.guid, a.comments, a.enclosure_url, a.enclosure_type, a.enclosure_length, a.pubDate.ToUniversalTime() },
					new object[] { b.title, b.link, b.content, b.author, b.guid, b.comments, b.enclosure_url, b.enclosure_type, b.enclosure_length, b.pubDate.ToUniversalTime() });
				// Categories must match in order as well as content.
				Assert.AreEqual(a.categories, b.categories);
			}
		}

		[Test]
		public void openEditUndoRedoAndSave()
		{
			clickAndChoose("toolStripButton1", folder + "/sample.rss");
			TextBox title = find<TextBox>("titel");
			Assert.AreEqual("Sample", title.Text);
			Assert.AreEqual(2, find<ListView>("entries").Items.Count);

			title.Text = "Edited";
			// One undo step must bring back the whole title from before the typing, and one redo
			// step must restore the typed text.
			click("hist_back");
			Assert.AreEqual("Sample", title.Text);
			click("hist_forward");
			Assert.AreEqual("Edited", title.Text);

			// The save button writes back to the opened file, which is checked by loading it
			// again.
			click("toolStripButton2");
			Assert.AreEqual("Edited", new feed_object(folder + "/sample.rss").title);
		}

		[Test]
		public void saveAsOtherFormatKeepsEveryField()
		{
			clickAndChoose("toolStripButton1", folder + "/sample.rss");
			// The .atom extension is expected to make save as write Atom, and .xml later to write
			// RSS, as the feedType assertions check.
			clickAndChoose("button_save_as", folder + "/copy.atom");
			feed atom = new feed(folder + "/copy.atom");
			Assert.AreEqual(feedTypes.atom, atom.feedType);
			feed original = new feed(folder + "/sample.rss");
			// The round trip from RSS to Atom and back to RSS must keep every field that
			// assertSameFeed compares.
			assertSameFeed(original, atom);

			clickAndChoose("oeffnenToolStripMenuItem", folder + "/copy.atom");
			clickAndChoose("button_save_as", folder + "/back.xml");
			feed back = new feed(folder + "/back.xml");
			Assert.AreEqual(feedTypes.rss, back.feedType);
			assertSameFeed(original, back);
		}

		[Test]
		public void undoSnapshotComesBackExactly()
		{
			feed_object feed = new feed_object(folder + "/sample.rss");
			// The RSS XML works as an undo snapshot. After the format is switched to Atom,
			// einlesenAusHistory must restore the content exactly while keeping the Atom format.
			string snapshot = feed.compose_xml(feedTypes.rss);
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.LoadXml(snapshot);
			feed.changeFormat(feedTypes.atom);
			feed.einlesenAusHistory(doc);
			Assert.AreEqual(snapshot, feed.compose_xml(feedTypes.rss));
			Assert.AreEqual(feedTypes.atom, feed.feedType);
		}

		[Test]
		public void loadErrorsShowTheirWindows()
		{
			File.WriteAllText(folder + "/bad.txt", "no xml");
			File.WriteAllText(folder + "/page.xml", "<html><body/></html>");
			// Each case pairs a source with the code its error window must show. The sources are a
			// missing file, text that isn't XML, XML that is no feed, and a loopback URL on port
			// 9.
			string[][] cases = {
				new string[] { folder + "/missing.rss", "EFE-3.0-M-L-3" },
				new string[] { folder + "/bad.txt", "EFE-3.0-M-L-4" },
				new string[] { folder + "/page.xml", "EFE-3.0-M-L-1" },
				new string[] { "http://127.0.0.1:9/feed.rss", "EFE-3.0-M-L-2" } };
			foreach (string[] c in cases)
			{
				bool shown = false;
				// Closing each window lets lade_net return. The flag is set only if the window was
				// a fehler showing that case's code.
				using (new dialog_watcher(delegate(Form f) { shown = f is fehler && dialog_watcher.shows(f, c[1]); f.Close(); }))
				{
					main.lade_net(c[0]);
				}
				Assert.IsTrue(shown, c[1]);
				// After a failed load the editing tabs must stay disabled.
				Assert.IsFalse(find<TabControl>("tabControl1").Enabled);
			}
		}

		[Test]
		public void openByUrlSavesThroughSaveAs()
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:8391/");
			listener.Start();
			// The listener answers a single request on a pool thread with the sample. lade_net
			// runs on the test thread and is expected to finish loading before it returns.
			ThreadPool.QueueUserWorkItem(delegate {
				HttpListenerContext context = listener.GetContext();
				byte[] body = System.Text.Encoding.UTF8.GetBytes(rss);
				context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			});
			main.lade_net("http://127.0.0.1:8391/feed.rss");
			listener.Stop();
			Assert.AreEqual("Sample", find<TextBox>("titel").Text);

			find<TextBox>("titel").Text = "From the net";
			// A feed loaded from a URL has no file to write to, so the save button is expected to
			// open the save dialog, answered here with net.rss.
			clickAndChoose("toolStripButton2", folder + "/net.rss");
			Assert.AreEqual("From the net", new feed(folder + "/net.rss").title);
		}

		[Test]
		public void newFeedCloseWithPromptAndGuids()
		{
			// A new feed must enable the tabs and start with the language en-us.
			click("neue_datei");
			Assert.IsTrue(find<TabControl>("tabControl1").Enabled);
			Assert.AreEqual("en-us", find<TextBox>("language_written").Text);

			clickAndChoose("toolStripButton1", folder + "/sample.rss");
			find<TextBox>("titel").Text = "Changed";
			// Cancel at the close question must keep the changed feed open with its edited title.
			using (new dialog_watcher(delegate(Form f) { f.DialogResult = DialogResult.Cancel; }))
			{
				click("toolStripButton3");
			}
			Assert.AreEqual("Changed", find<TextBox>("titel").Text);

			// add_guids must give the second item, which had none, a guid while First keeps g1, as
			// the two checks after saving show.
			click("add_guids");
			click("toolStripButton2");
			foreach (entry e in new feed(folder + "/sample.rss").entries)
			{
				Assert.IsNotEmpty(e.guid);
			}
			Assert.AreEqual("g1", new feed(folder + "/sample.rss").entries[0].guid);

			// Answering No closes the feed and clears the title field.
			using (new dialog_watcher(delegate(Form f) { f.DialogResult = DialogResult.No; }))
			{
				click("toolStripButton3");
			}
			Assert.AreEqual("", find<TextBox>("titel").Text);
		}

		[Test]
		public void duplicateAndDeleteEntries()
		{
			clickAndChoose("toolStripButton1", folder + "/sample.rss");
			ListView entries = find<ListView>("entries");
			// The list shows First then Second, so Items[1] is Second. Its copy is inserted at the
			// top, giving Copy of Second, First, Second, and deleting Items[2] later removes
			// Second.
			entries.Items[1].Selected = true;
			ContextMenuStrip menu = entries.ContextMenuStrip;
			// The menu is shown at the list before each click, as a right-click would show it.
			menu.Show(entries, 1, 1);
			menu.Items["duplicateItemToolMenuStrip"].PerformClick();
			Assert.AreEqual(3, entries.Items.Count);
			Assert.AreEqual("Copy of Second", entries.Items[0].Text);

			entries.Items[2].Selected = true;
			menu.Show(entries, 1, 1);
			menu.Items["eintragLoeschenToolStripMenuItem"].PerformClick();
			clickAndChoose("button_save_as", folder + "/edited.rss");
			entry[] saved = new feed(folder + "/edited.rss").entries;
			Assert.AreEqual(new string[] { "Copy of Second", "First" }, new string[] { saved[0].title, saved[1].title });
		}

		[Test]
		public void cutShortcutInTitleLeavesFeedOpen()
		{
			clickAndChoose("toolStripButton1", folder + "/sample.rss");
			TextBox title = find<TextBox>("titel");
			title.Focus();
			// 0x100 is the WM_KEYDOWN message. ProcessCmdKey is then called through reflection
			// with Ctrl+X, as the control receives it from a real key press.
			Message key = Message.Create(title.Handle, 0x100, (IntPtr)Keys.X, IntPtr.Zero);
			typeof(Control).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(title, new object[] { key, Keys.Control | Keys.X });
			// Enabled tabs mean the shortcut cut text and left the feed open.
			Assert.IsTrue(find<TabControl>("tabControl1").Enabled);
		}

		[Test]
		public void logoPreviewWhileCheckStillRuns()
		{
			clickAndChoose("toolStripButton1", folder + "/sample.rss");
			// A 200 by 100 PNG built in memory is the image the server sends.
			MemoryStream png = new MemoryStream();
			using (System.Drawing.Bitmap logo = new System.Drawing.Bitmap(200, 100))
			{
				logo.Save(png, System.Drawing.Imaging.ImageFormat.Png);
			}
			// the server answers only once the field has been left a second time
			ManualResetEvent release = new ManualResetEvent(false);
			System.Net.Sockets.TcpListener server = test_config.answerOnce(png.ToArray(), release);
			TextBox url = find<TextBox>("enclosure_url");
			url.Text = "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/logo.png";
			System.Reflection.MethodInfo leave = typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			// OnLeave is raised twice, so a second check starts while the first is still waiting
			// on the server. release then lets the server answer both.
			leave.Invoke(url, new object[] { EventArgs.Empty });
			leave.Invoke(url, new object[] { EventArgs.Empty });
			release.Set();
			Control ok = find<Control>("pictureSizeOk");
			// DoEvents lets the window handle results posted back from the checks, for up to 100
			// rounds of 50 ms, about 5 seconds, before the assertion.
			for (int i = 0; i < 100 && !ok.Visible; i++)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
			server.Stop();
			Assert.IsTrue(ok.Visible);
		}

		// raises the control's KeyDown as a key pressed on it does
		static void press(Control c, Keys key)
		{
			typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(key) });
		}

		[Test]
		public void deleteAndReturnKeysInEntryList()
		{
			clickAndChoose("toolStripButton1", folder + "/sample.rss");
			ListView entries = find<ListView>("entries");
			// The entry list's own tab is selected first, so the list is the shown page.
			find<TabControl>("tabControl1").SelectedTab = (TabPage)entries.Parent;
			entries.Items[0].Selected = true;
			// Delete removes the selected first entry and leaves Second at the top; saving as must
			// then write one entry.
			press(entries, Keys.Delete);
			Assert.AreEqual("Second", entries.Items[0].Text);
			clickAndChoose("button_save_as", folder + "/edited.rss");
			Assert.AreEqual(1, new feed(folder + "/edited.rss").entries.Length);

			entries.Items[0].Selected = true;
			using (dialog_watcher w = new dialog_watcher(null))
			{
				// Return on a selected entry must open exactly one window, the entry editor.
				press(entries, Keys.Return);
				Assert.AreEqual(new string[] { "editAnEntry" }, w.seen);
			}
		}
	}
}
