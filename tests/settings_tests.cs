/*
 * Tests that choices made in the settings window reach config.xml and the open main window, and
 * that the update check reports each of its three outcomes. SetUp gives each test a fresh copy of
 * the shipped config, marked as already started. Windows are created inside a dialog_watcher. Its
 * timer answers or closes each modal window as it appears and records the window's type name. The
 * update test runs a stub Python server on the port taken from http_proxy, then stops it so the
 * last check finds nothing listening.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	[TestFixture]
	public class settings_tests
	{
		/// <summary>
		/// Each name is both a checkbox name in the settings window and a boolean key in
		/// config.xml. The test flips every one of them.
		/// </summary>
		static string[] keys = { "display_preview_on_start", "store_last_used_export_links", "enable_automatic_updates",
			"enable_expert_info", "use_proxy", "use_additions", "automatic_guid", "write_efe_as_generator",
			"use_wysiwyg_editor", "entries_show_author", "entries_show_date" };

		[SetUp]
		public void freshConfig()
		{
			test_config.fresh();
			// With already_started set, hauptfenster skips the first-start pages.
			new config_info().update_value("already_started", true);
		}

		static Control find(Control parent, string name)
		{
			// Searches all nested controls; if no control has the name, indexing the empty result
			// throws and fails the test.
			return parent.Controls.Find(name, true)[0];
		}

		[Test]
		public void savedSettingsReachConfigAndMainWindow()
		{
			hauptfenster main;
			// A watcher with no answer closes every modal window that the constructor opens.
			using (new dialog_watcher(null))
			{
				main = new hauptfenster();
			}
			Dictionary<string, bool> before = new Dictionary<string, bool>();
			config settings = new config(main);
			// The timer fires during ShowDialog's modal loop, so this answer acts on the open
			// settings window.
			using (new dialog_watcher(f => {
				foreach (string key in keys)
				{
					CheckBox box = (CheckBox)find(f, key);
					before[key] = box.Checked;
					box.Checked = !box.Checked;
				}
				((ComboBox)find(f, "language")).SelectedItem = "Deutsch";
				((Button)find(f, "save")).PerformClick();
			}))
			{
				settings.ShowDialog();
			}

			config_info conf = new config_info();
			foreach (string key in keys)
			{
				// The key name is passed as the assertion message, so a failure shows which key
				// was not saved inverted.
				Assert.AreEqual(!before[key], conf.getBoolValue(key), key);
			}
			// Choosing Deutsch stores language ID 0.
			Assert.AreEqual(0, conf.getUsedLanguageID());
			// The first menu item now carries the German label, so the main window was
			// retranslated without a restart.
			Assert.AreEqual("Datei", ((MenuStrip)find(main, "menuStrip1")).Items[0].Text);
			Assert.IsTrue(((TabControl)find(main, "tabControl1")).TabPages.ContainsKey("expertsTab"));
			// author and date were shown by default, so only the title column is left
			Assert.AreEqual(1, ((ListView)find(main, "entries")).Columns.Count);
			main.Dispose();
		}

		[Test]
		public void settingsWindowThatFailsShowsError()
		{
			// With the additional_tags folder gone, opening the settings window fails.
			Directory.Delete(config_helper_class.path_of_config() + "additional_tags", true);
			hauptfenster main = test_config.mainWindow();
			using (dialog_watcher w = new dialog_watcher(null))
			{
				((ToolStripMenuItem)((MenuStrip)find(main, "menuStrip1")).Items[1]).DropDownItems["einstellungenToolStripMenuItem"].PerformClick();
				// The fehler window must be the only modal window shown.
				Assert.AreEqual(new string[] { "fehler" }, w.seen);
			}
			main.Dispose();
		}

		static Process startUpdateServer(string latest)
		{
			// tests/run.sh sets http_proxy: WebClient reads it only once per process
			int port = new Uri(Environment.GetEnvironmentVariable("http_proxy")).Port;
			// The stub script lies three folders above the test assembly; it takes the version to
			// report and the port to listen on.
			ProcessStartInfo start = new ProcessStartInfo("/usr/bin/python3",
				Path.GetDirectoryName(typeof(settings_tests).Assembly.Location) + "/../../../stubs/update_server.py " + latest + " " + port);
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			Process server = Process.Start(start);
			// the first line tells that it listens
			server.StandardOutput.ReadLine();
			return server;
		}

		static void stop(Process server)
		{
			// Waiting after the kill ensures the process has ended before the next server starts
			// on the same port.
			server.Kill();
			server.WaitForExit();
		}

		[Test]
		public void updateCheckAgainstUpdateServer()
		{
			// A version above any real release must count as an update and open the
			// update_available window.
			Process server = startUpdateServer("99.0.0.0");
			using (dialog_watcher w = new dialog_watcher(null))
			{
				Assert.AreEqual(updateStatusMessages.updateAvailable, update_checker.update_available());
				Assert.AreEqual(new string[] { "update_available" }, w.seen);
			}
			stop(server);

			server = startUpdateServer(Application.ProductVersion);
			Assert.AreEqual(updateStatusMessages.noUpdateAvailable, update_checker.update_available());
			stop(server);

			// With no server on the proxy port, the request fails and the check reports
			// webException.
			Assert.AreEqual(updateStatusMessages.webException, update_checker.update_available());
		}
	}
}
