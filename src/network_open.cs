/*
 * Collects a feed URL and hands it to the main window through two of its fields; the main window
 * does the loading after this window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Asks for the URL of a feed; the main window loads it after this window closes.
	/// </summary>
	public class network_open : Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox url;
		private System.Windows.Forms.Button ok;
		private hauptfenster mainWindow;

		public network_open(hauptfenster mainWindow)
		{
			InitializeComponent();
			this.mainWindow = mainWindow;
			// A request of an earlier opening must not be loaded again when this one is cancelled.
			mainWindow.openRequestedOpenViaNet = false;
			config_info conf = new config_info();
			network_open_language lang = new network_open_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			this.Text = ui.openViaNet;
			label1.Text = lang.urlOfFeed;
			ok.Text = ui.OK;
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.url = new System.Windows.Forms.TextBox();
			this.ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 23);
			//
			// url
			//
			this.url.Location = new System.Drawing.Point(138, 12);
			this.url.Name = "url";
			this.url.Size = new System.Drawing.Size(330, 20);
			//
			// ok
			//
			this.ok.Location = new System.Drawing.Point(393, 44);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 23);
			this.ok.Click += new System.EventHandler(this.OkClick);
			//
			// network_open
			//
			this.AcceptButton = this.ok;
			this.ClientSize = new System.Drawing.Size(480, 79);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.url);
			this.Controls.Add(this.ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "network_open";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}

		private void OkClick(object sender, EventArgs e)
		{
			// Only OK sets the flag, so closing the window any other way leaves it false; the URL
			// is passed on as typed, without checks.
			mainWindow.openRequestedOpenViaNet = true;
			mainWindow.openViaNetUri = url.Text;
			Close();
		}
	}
}
