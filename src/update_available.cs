/*
 * Shows the given headline and a read-only text of changes. One button hands the stored url to
 * Process.Start, and the other cancels. Enter downloads and Escape cancels. Downloading returns
 * DialogResult.OK even when no program could open the url.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Tells about a newer version that the update server offers; update_checker opens it.
	/// </summary>
	public class update_available : Form
	{
		private string url;

		#region declaration of variables
		private System.Windows.Forms.Label headline;
		private System.Windows.Forms.TextBox changes;
		private System.Windows.Forms.Label explanation;
		private System.Windows.Forms.Button downloadNow;
		private System.Windows.Forms.Button remindLater;
		#endregion

		public update_available(string url, string changes, string headline)
		{
			this.url = url;
			InitializeComponent();
			this.headline.Text = headline;
			this.changes.Text = changes;
		}

		private void InitializeComponent()
		{
			config_info conf = new config_info();
			update_available_language lang = new update_available_language(conf.getUsedLanguageID());

			this.headline = new System.Windows.Forms.Label();
			this.changes = new System.Windows.Forms.TextBox();
			this.explanation = new System.Windows.Forms.Label();
			this.downloadNow = new System.Windows.Forms.Button();
			this.remindLater = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// headline
			// 
			this.headline.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
			this.headline.Location = new System.Drawing.Point(12, 12);
			this.headline.Name = "headline";
			this.headline.Size = new System.Drawing.Size(440, 24);
			// 
			// changes
			// 
			this.changes.Location = new System.Drawing.Point(12, 42);
			this.changes.Multiline = true;
			this.changes.Name = "changes";
			this.changes.ReadOnly = true;
			this.changes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.changes.Size = new System.Drawing.Size(440, 120);
			this.changes.TabIndex = 2;
			// 
			// explanation
			// 
			this.explanation.Location = new System.Drawing.Point(12, 170);
			this.explanation.Name = "explanation";
			this.explanation.Size = new System.Drawing.Size(440, 95);
			this.explanation.Text = lang.updateExplanation;
			// 
			// downloadNow
			// 
			this.downloadNow.Location = new System.Drawing.Point(12, 272);
			this.downloadNow.Name = "downloadNow";
			this.downloadNow.Size = new System.Drawing.Size(216, 30);
			this.downloadNow.TabIndex = 0;
			this.downloadNow.Text = lang.downloadNow;
			this.downloadNow.Click += new System.EventHandler(this.DownloadNowClick);
			// 
			// remindLater
			// 
			this.remindLater.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.remindLater.Location = new System.Drawing.Point(236, 272);
			this.remindLater.Name = "remindLater";
			this.remindLater.Size = new System.Drawing.Size(216, 30);
			this.remindLater.TabIndex = 1;
			this.remindLater.Text = lang.remindLater;
			// 
			// update_available
			// 
			this.AcceptButton = this.downloadNow;
			this.CancelButton = this.remindLater;
			this.ClientSize = new System.Drawing.Size(464, 314);
			this.Controls.Add(this.headline);
			this.Controls.Add(this.changes);
			this.Controls.Add(this.explanation);
			this.Controls.Add(this.downloadNow);
			this.Controls.Add(this.remindLater);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "update_available";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = lang.updateAvailable;
			this.ResumeLayout(false);
		}

		private void DownloadNowClick(object sender, EventArgs e)
		{
			try
			{
				Process.Start(url);
			}
			catch(System.ComponentModel.Win32Exception)
			{
				// no browser to open the link with
			}
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
