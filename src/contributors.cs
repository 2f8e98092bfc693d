/*
 * Modal thank-you dialog listing two project names fixed in code, under a localized message; its
 * OK button both accepts and cancels.
 */
using System;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Lists the projects whose technology the program uses, opened from the about window.
	/// </summary>
	public class contributors : Form
	{
		#region declaration of variables
		private System.Windows.Forms.Label message;
		private System.Windows.Forms.ListBox projects;
		private System.Windows.Forms.Button ok;
		#endregion

		public contributors()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			config_info conf = new config_info();
			contributors_language lang = new contributors_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());

			this.message = new System.Windows.Forms.Label();
			this.projects = new System.Windows.Forms.ListBox();
			this.ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// message
			// 
			this.message.Location = new System.Drawing.Point(12, 12);
			this.message.Name = "message";
			this.message.Size = new System.Drawing.Size(400, 48);
			this.message.Text = lang.efeUsesTechnologyDevelopedByOthersMessage;
			// 
			// projects
			// 
			this.projects.Items.AddRange(new object[] {
				"dotFeedLib",
				"Skybound.Gecko"});
			this.projects.Location = new System.Drawing.Point(12, 64);
			this.projects.Name = "projects";
			this.projects.Size = new System.Drawing.Size(400, 95);
			// 
			// ok
			// 
			this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ok.Location = new System.Drawing.Point(318, 168);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(94, 25);
			this.ok.Text = ui.OK;
			// 
			// contributors
			// 
			this.AcceptButton = this.ok;
			this.CancelButton = this.ok;
			this.ClientSize = new System.Drawing.Size(424, 205);
			this.Controls.Add(this.message);
			this.Controls.Add(this.projects);
			this.Controls.Add(this.ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "contributors";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = lang.thankYou;
			this.ResumeLayout(false);
		}
	}
}
