/*
 * Shows two check boxes loaded from the config_info boolean keys enable_automatic_updates and
 * display_preview_on_start, with labels in the language in use. OK, which Enter also triggers,
 * writes both boxes back under the same keys and closes. Closing the dialog any other way saves
 * nothing, because only OkClick writes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// First-start page 2/2: automatic updates and the automatic preview of media files.
	/// </summary>
	public class settings_first_start_2 : Form
	{
		private System.Windows.Forms.Label heading;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label explanation;
		private System.Windows.Forms.CheckBox useAutomaticUpdates;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox enableAutomaticPreview;
		private System.Windows.Forms.Button ok;

		public settings_first_start_2()
		{
			InitializeComponent();
			config_info conf = new config_info();
			settings_first_start_2_language lang = new settings_first_start_2_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			this.Text = ui.nameOfTool;
			heading.Text = lang.shouldEFEUseTheNet;
			groupBox1.Text = lang.automaticUpdates;
			explanation.Text = lang.automaticUpdatesExplanation;
			useAutomaticUpdates.Text = lang.useAutomaticUpdates;
			groupBox2.Text = lang.automaticPreview;
			enableAutomaticPreview.Text = lang.enableAutomaticPreview;
			ok.Text = ui.OK;
			// These key names must match the ones written in OkClick, or the dialog would show one
			// setting and save another.
			useAutomaticUpdates.Checked = conf.getBoolValue("enable_automatic_updates");
			enableAutomaticPreview.Checked = conf.getBoolValue("display_preview_on_start");
		}

		private void InitializeComponent()
		{
			this.heading = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.explanation = new System.Windows.Forms.Label();
			this.useAutomaticUpdates = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.enableAutomaticPreview = new System.Windows.Forms.CheckBox();
			this.ok = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			//
			// heading
			//
			this.heading.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			this.heading.Location = new System.Drawing.Point(12, 12);
			this.heading.Name = "heading";
			this.heading.Size = new System.Drawing.Size(460, 20);
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.explanation);
			this.groupBox1.Controls.Add(this.useAutomaticUpdates);
			this.groupBox1.Location = new System.Drawing.Point(12, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(460, 130);
			//
			// explanation
			//
			this.explanation.Location = new System.Drawing.Point(8, 20);
			this.explanation.Name = "explanation";
			this.explanation.Size = new System.Drawing.Size(444, 75);
			//
			// useAutomaticUpdates
			//
			this.useAutomaticUpdates.Location = new System.Drawing.Point(8, 100);
			this.useAutomaticUpdates.Name = "useAutomaticUpdates";
			this.useAutomaticUpdates.Size = new System.Drawing.Size(444, 24);
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.enableAutomaticPreview);
			this.groupBox2.Location = new System.Drawing.Point(12, 178);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(460, 60);
			//
			// enableAutomaticPreview
			//
			this.enableAutomaticPreview.Location = new System.Drawing.Point(8, 20);
			this.enableAutomaticPreview.Name = "enableAutomaticPreview";
			this.enableAutomaticPreview.Size = new System.Drawing.Size(444, 34);
			//
			// ok
			//
			this.ok.Location = new System.Drawing.Point(397, 248);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 23);
			this.ok.Click += new System.EventHandler(this.OkClick);
			//
			// settings_first_start_2
			//
			this.AcceptButton = this.ok;
			this.ClientSize = new System.Drawing.Size(484, 283);
			this.Controls.Add(this.heading);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "settings_first_start_2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void OkClick(object sender, EventArgs e)
		{
			config_info conf = new config_info();
			// Both values are written even when unchanged, so confirming stores whatever was shown
			// as the setting.
			conf.update_value("enable_automatic_updates", useAutomaticUpdates.Checked);
			conf.update_value("display_preview_on_start", enableAutomaticPreview.Checked);
			Close();
		}
	}
}
