/*
 * Uploads feeds to a local FTP server and compares the files it received. The server runs as a
 * separate Python process in a temporary folder. The fixture setup finds a free port, starts the
 * server, and polls until it accepts connections. Each test stores a server entry named test
 * through server_inf and drives one of these through named controls: the ftp window, the main
 * window's upload button, the password dialog, or server_manager. The fixture teardown kills the
 * server and deletes its folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using dotFeedLib;

namespace Easy_Feed_Editor
{
	[TestFixture]
	public class ftp_tests
	{
		Process server;
		string folder;
		int port;
		
		[TestFixtureSetUp]
		public void startServer()
		{
			folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			// Port 0 lets the system pick a free port, which is read and released for the server
			// to use.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			ProcessStartInfo start = new ProcessStartInfo("/usr/bin/python3",
				"-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d " + folder + " -u user -P pass");
			start.UseShellExecute = false;
			// Standard error is redirected and read asynchronously by BeginErrorReadLine, so the
			// server never waits on a full pipe.
			start.RedirectStandardError = true;
			server = Process.Start(start);
			server.BeginErrorReadLine();
			// Up to 50 connection tries 100 ms apart, about 5 seconds. A refused connection throws
			// SocketException and waits before the next try.
			for (int i = 0; i < 50; i++)
			{
				try { new TcpClient("127.0.0.1", port).Close(); break; }
				catch (SocketException) { Thread.Sleep(100); }
			}
		}
		
		[TestFixtureTearDown]
		public void stopServer()
		{
			server.Kill();
			server.WaitForExit();
			Directory.Delete(folder, true);
		}
		
		[SetUp]
		public void freshConfig()
		{
			test_config.fresh();
		}
		
		void addServer(string password)
		{
			server_inf servers = new server_inf();
			servers.add_server("test");
			servers.change_adress("test", "ftp://127.0.0.1:" + port + "/");
			// The name carries no extension; uploads land as feed.rss and feed.atom, as the
			// assertions read them.
			servers.change_file_name("test", "feed");
			servers.change_username("test", "user");
			servers.change_password("test", password);
			servers.save_changes();
		}
		
		static Control find(Form f, string name)
		{
			return f.Controls.Find(name, true)[0];
		}
		
		[Test]
		public void uploadsBothFormats()
		{
			addServer("pass");
			feed_object feed = new feed_object(true, "en-en");
			feed.title = "upload test";
			feed.new_entry();
			string rss = Path.GetTempFileName(), atom = Path.GetTempFileName();
			File.WriteAllText(rss, feed.compose_xml(feedTypes.rss));
			File.WriteAllText(atom, feed.compose_xml(feedTypes.atom));
			// The Atom path comes first and the RSS path second.
			ftp window = new ftp(atom, rss, null);
			window.Show();
			((CheckBox)find(window, "atomBox")).Checked = true;
			using (dialog_watcher w = new dialog_watcher(null))
			{
				((Button)find(window, "okButton")).PerformClick();
				// A successful upload must show no window at all.
				Assert.IsEmpty(w.seen);
			}
			window.Close();
			Assert.AreEqual(File.ReadAllBytes(rss), File.ReadAllBytes(Path.Combine(folder, "feed.rss")));
			Assert.AreEqual(File.ReadAllBytes(atom), File.ReadAllBytes(Path.Combine(folder, "feed.atom")));
		}
		
		[Test]
		public void uploadFromMainWindowTakesWhatWasJustTyped()
		{
			addServer("pass");
			string path = Path.GetTempFileName();
			File.WriteAllText(path, new feed_object(true, "en-en").compose_xml(feedTypes.rss));
			hauptfenster main = test_config.mainWindow();
			main.lade_net(path);
			// the second change comes within the 5 seconds in which typing is collected
			find(main, "titel").Text = "Garden";
			find(main, "titel").Text = "Garden 2026";
			// The ftp window opened by uploadButton is answered by pressing OK and then closed.
			// The uploaded file must carry the title typed last.
			using (new dialog_watcher(f => { ((Button)find(f, "okButton")).PerformClick(); f.Close(); }))
			{
				((ToolStrip)find(main, "toolStrip1")).Items["uploadButton"].PerformClick();
			}
			Assert.AreEqual("Garden 2026", new feed(Path.Combine(folder, "feed.rss")).title);
			using (new dialog_watcher(f => f.DialogResult = DialogResult.No))
			{
				main.Close();
			}
		}
		
		[Test]
		public void wrongPasswordAskedForShowsError()
		{
			// With an empty stored password the window is expected to ask for one; a wrong answer
			// must then end in fehler.
			addServer("");
			string rss = Path.GetTempFileName();
			File.WriteAllText(rss, "<rss/>");
			ftp window = new ftp(rss, rss, null);
			window.Show();
			using (dialog_watcher w = new dialog_watcher(f => {
				if (f is password_dialog)
				{
					find(f, "passwordBox").Text = "wrong";
					((Button)find(f, "okButton")).PerformClick();
				}
				else f.Close();
			}))
			{
				((Button)find(window, "okButton")).PerformClick();
				Assert.AreEqual(new string[] { "password_dialog", "fehler" }, w.seen);
			}
			window.Close();
		}
		
		[Test]
		public void managerOpensWithoutServerFile()
		{
			// Without server.xml the manager is expected to show only fehler while it is built.
			File.Delete(config_helper_class.path_of_config() + "server.xml");
			using (dialog_watcher w = new dialog_watcher(null))
			{
				new server_manager().Dispose();
				Assert.AreEqual(new string[] { "fehler" }, w.seen);
			}
		}
		
		[Test]
		public void managerSavesNewServer()
		{
			server_manager manager = new server_manager();
			manager.Show();
			// The new-server dialog is answered with the name test.
			using (dialog_watcher w = new dialog_watcher(f => {
				find(f, "nameBox").Text = "test";
				((Button)find(f, "okButton")).PerformClick();
			}))
			{
				((Button)find(manager, "newButton")).PerformClick();
			}
			find(manager, "adressBox").Text = "ftp://127.0.0.1/";
			find(manager, "fileNameBox").Text = "feed";
			((Button)find(manager, "okButton")).PerformClick();
			// A fresh server_inf reads back what the manager saved, proving it was written.
			server_inf servers = new server_inf();
			Assert.AreEqual(new string[] { "test" }, servers.get_names());
			Assert.AreEqual("ftp://127.0.0.1/", servers.get_adress("test"));
			Assert.AreEqual("feed", servers.get_file_name("test"));
		}
	}
}
