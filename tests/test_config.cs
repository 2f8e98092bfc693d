using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Gives a test a fresh copy of the shipped config in the folder that config_helper_class names.
	/// </summary>
	public static class test_config
	{
		public static string shipped
		{
			get { return Path.GetDirectoryName(typeof(hauptfenster).Assembly.Location) + "/config/"; }
		}

		public static void fresh()
		{
			string folder = config_helper_class.path_of_config();
			if (Directory.Exists(folder))
			{
				Directory.Delete(folder, true);
			}
			restoreSettings.copy(shipped, folder);
		}

		/// <summary>
		/// Starts the main window as a second start does (no first-start pages, the start-up
		/// notice closed) and shows it.
		/// </summary>
		public static hauptfenster mainWindow()
		{
			new config_info().update_value("already_started", "true");
			hauptfenster main;
			using (new dialog_watcher(null))
			{
				main = new hauptfenster();
				main.Show();
			}
			return main;
		}

		/// <summary>
		/// A listener on 127.0.0.1 that answers one HTTP request with this body once release is set.
		/// The caller stops it.
		/// </summary>
		public static TcpListener answerOnce(byte[] body, System.Threading.WaitHandle release)
		{
			TcpListener server = new TcpListener(IPAddress.Loopback, 0);
			server.Start();
			server.BeginAcceptSocket(delegate(IAsyncResult r) {
				using (Socket s = server.EndAcceptSocket(r))
				{
					s.Receive(new byte[4096]);
					release.WaitOne();
					s.Send(Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + body.Length + "\r\n\r\n"));
					s.Send(body);
				}
			}, null);
			return server;
		}
	}

	/// <summary>
	/// Answers the modal windows that a test's action opens: each new one is handed to the answer
	/// (closed when there is none), and its type name is recorded in seen.
	/// </summary>
	public class dialog_watcher : IDisposable
	{
		public List<string> seen = new List<string>();
		private List<Form> handled = new List<Form>();
		private Action<Form> answer;
		private Timer timer = new Timer();

		public dialog_watcher(Action<Form> answer)
		{
			this.answer = answer;
			timer.Interval = 200;
			timer.Tick += delegate {
				foreach (Form f in formsOpen())
				{
					if (f.Modal && f.Visible && !handled.Contains(f))
					{
						handled.Add(f);
						seen.Add(f.GetType().Name);
						if (answer != null) answer(f); else f.Close();
					}
				}
			};
			timer.Start();
		}

		/// <summary>
		/// Answers Mono's open or save file dialog with this path.
		/// </summary>
		public static void chooseFile(Form dialog, string path)
		{
			foreach (Control c in dialog.Controls)
			{
				if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
				{
					c.Text = path;
				}
			}
			foreach (Control c in dialog.Controls)
			{
				if (c is Button && (c.Text == "Save" || c.Text == "Open"))
				{
					((Button)c).PerformClick();
				}
			}
		}

		/// <summary>
		/// True when the window or one of its controls shows this text.
		/// </summary>
		public static bool shows(Control window, string text)
		{
			if (window.Text.Contains(text))
			{
				return true;
			}
			foreach (Control c in window.Controls)
			{
				if (shows(c, text))
				{
					return true;
				}
			}
			return false;
		}

		private static List<Form> formsOpen()
		{
			List<Form> forms = new List<Form>();
			foreach (Form f in Application.OpenForms)
			{
				forms.Add(f);
			}
			return forms;
		}

		public void Dispose()
		{
			timer.Stop();
		}
	}
}
