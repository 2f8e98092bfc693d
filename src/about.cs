/*
 * Shows the about dialog with localized texts read once while the window is built, the licence
 * text from license.txt in the program folder, the product version and a support link whose target
 * sits in the label's Tag. The update search calls update_checker.update_available on a
 * BackgroundWorker, so the window stays responsive during the request. The completed handler runs
 * back on the UI thread and turns the returned updateStatusMessages value into an information box
 * or an error window. A click while the worker is still busy only shows a notice, because
 * RunWorkerAsync on a busy worker would throw.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// About window: version, support site, the projects the program is based on, and a search for
	/// updates that runs update_checker in a BackgroundWorker.
	/// </summary>
	public class about : Form
	{
		#region declaration of variables
		private System.Windows.Forms.Label headline;
		private System.Windows.Forms.Label aboutText;
		private System.Windows.Forms.TextBox licenseBox;
		private System.Windows.Forms.Label version;
		private System.Windows.Forms.LinkLabel supportSite;
		private System.Windows.Forms.Button projectsEfeIsBasedOn;
		private System.Windows.Forms.Button searchForUpdates;
		private System.Windows.Forms.Button ok;
		private System.ComponentModel.BackgroundWorker updateWorker;
		#endregion

		public about()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			config_info conf = new config_info();
			about_language lang = new about_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());

			this.headline = new System.Windows.Forms.Label();
			this.aboutText = new System.Windows.Forms.Label();
			this.licenseBox = new System.Windows.Forms.TextBox();
			this.version = new System.Windows.Forms.Label();
			this.supportSite = new System.Windows.Forms.LinkLabel();
			this.projectsEfeIsBasedOn = new System.Windows.Forms.Button();
			this.searchForUpdates = new System.Windows.Forms.Button();
			this.ok = new System.Windows.Forms.Button();
			this.updateWorker = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			// 
			// headline
			// 
			this.headline.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Bold);
			this.headline.Location = new System.Drawing.Point(12, 12);
			this.headline.Name = "headline";
			this.headline.Size = new System.Drawing.Size(440, 24);
			this.headline.Text = lang.aboutEasyFeedEditor;
			// 
			// aboutText
			// 
			this.aboutText.Location = new System.Drawing.Point(12, 44);
			this.aboutText.Name = "aboutText";
			this.aboutText.Size = new System.Drawing.Size(440, 110);
			this.aboutText.Text = lang.aboutEasyFeedEditorText;
			// 
			// licenseBox
			// 
			this.licenseBox.Location = new System.Drawing.Point(12, 160);
			this.licenseBox.Multiline = true;
			this.licenseBox.Name = "licenseBox";
			this.licenseBox.ReadOnly = true;
			this.licenseBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.licenseBox.Size = new System.Drawing.Size(440, 160);
			this.licenseBox.Text = File.ReadAllText(Path.Combine(Application.StartupPath, "license.txt"));
			// 
			// version
			// 
			this.version.Location = new System.Drawing.Point(12, 326);
			this.version.Name = "version";
			this.version.Size = new System.Drawing.Size(440, 20);
			this.version.Text = lang.version + " " + Application.ProductVersion;
			// 
			// supportSite
			// 
			this.supportSite.Location = new System.Drawing.Point(12, 350);
			this.supportSite.Name = "supportSite";
			this.supportSite.Size = new System.Drawing.Size(440, 20);
			this.supportSite.Text = lang.humanReadableSupportSite;
			this.supportSite.Tag = lang.siteUri;
			this.supportSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SupportSiteLinkClicked);
			// 
			// projectsEfeIsBasedOn
			// 
			this.projectsEfeIsBasedOn.Location = new System.Drawing.Point(12, 380);
			this.projectsEfeIsBasedOn.Name = "projectsEfeIsBasedOn";
			this.projectsEfeIsBasedOn.Size = new System.Drawing.Size(216, 40);
			this.projectsEfeIsBasedOn.Text = lang.projectsEfeIsBasedOn;
			this.projectsEfeIsBasedOn.Click += new System.EventHandler(this.ProjectsEfeIsBasedOnClick);
			// 
			// searchForUpdates
			// 
			this.searchForUpdates.Location = new System.Drawing.Point(236, 380);
			this.searchForUpdates.Name = "searchForUpdates";
			this.searchForUpdates.Size = new System.Drawing.Size(216, 40);
			this.searchForUpdates.Text = lang.searchForUpdates;
			this.searchForUpdates.Click += new System.EventHandler(this.SearchForUpdatesClick);
			// 
			// ok
			// 
			this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ok.Location = new System.Drawing.Point(358, 432);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(94, 25);
			this.ok.Text = ui.OK;
			// 
			// updateWorker
			// 
			this.updateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UpdateWorkerDoWork);
			this.updateWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.UpdateWorkerRunWorkerCompleted);
			// 
			// about
			// 
			this.AcceptButton = this.ok;
			this.CancelButton = this.ok;
			this.ClientSize = new System.Drawing.Size(464, 469);
			this.Controls.Add(this.headline);
			this.Controls.Add(this.aboutText);
			this.Controls.Add(this.version);
			this.Controls.Add(this.supportSite);
			this.Controls.Add(this.projectsEfeIsBasedOn);
			this.Controls.Add(this.searchForUpdates);
			this.Controls.Add(this.ok);
			// added last, so that the licence box is not the first to take the focus
			this.Controls.Add(this.licenseBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "about";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = lang.aboutEasyFeedEditor;
			this.ResumeLayout(false);
		}

		private void SupportSiteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Tag holds lang.siteUri, set in InitializeComponent, so the link target is kept
				// apart from the readable text the label shows.
				Process.Start((string)supportSite.Tag);
			}
			catch(System.ComponentModel.Win32Exception)
			{
				// no browser to open the link with
			}
		}

		private void ProjectsEfeIsBasedOnClick(object sender, EventArgs e)
		{
			// Shown modally, so the about window stays blocked until the list is closed.
			contributors contributorsWindow = new contributors();
			contributorsWindow.ShowDialog();
		}

		private void SearchForUpdatesClick(object sender, EventArgs e)
		{
			if(updateWorker.IsBusy)
			{
				config_info conf = new config_info();
				about_language lang = new about_language(conf.getUsedLanguageID());
				someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
				MessageBox.Show(lang.updateCheckAlreadyStarted, ui.nameOfTool, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			updateWorker.RunWorkerAsync();
		}

		private void UpdateWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			// update_checker opens the update_available window itself when there is a newer version
			e.Result = update_checker.update_available();
		}

		private void UpdateWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			config_info conf = new config_info();
			// Statuses other than the three checked below end without any message from this
			// window.
			updateStatusMessages status = (updateStatusMessages)e.Result;
			if(status == updateStatusMessages.noUpdateAvailable)
			{
				about_language lang = new about_language(conf.getUsedLanguageID());
				someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
				MessageBox.Show(lang.isUpToDate, ui.nameOfTool, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else if(status == updateStatusMessages.webException)
			{
				error_messages msg = new error_messages(conf.getUsedLanguageID());
				fehler errorWindow = new fehler("EFE-3.0-UP-O-1", msg.EFE_3_0_UP_O_1);
				errorWindow.ShowDialog();
			}
			else if(status == updateStatusMessages.differentException)
			{
				error_messages msg = new error_messages(conf.getUsedLanguageID());
				fehler errorWindow = new fehler("EFE-3.0-UP-O-2", msg.EFE_3_0_UP_O_2);
				errorWindow.ShowDialog();
			}
		}
	}
}
