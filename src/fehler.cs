/*
 * Shows an error as a fixed dialog with a localized heading, the caller's message and code, and a
 * link label whose target is the localized support address with the code appended. The constructor
 * builds the controls first and then fills them from the language tables, and clicking the link
 * opens that address through the shell.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// The error window: the message, its code and a link to online help for that code.
	/// </summary>
	public class fehler : Form
	{
		private System.Windows.Forms.Label heading;
		private System.Windows.Forms.Label message;
		private System.Windows.Forms.Label errorCode;
		private System.Windows.Forms.LinkLabel onlineSolution;
		private System.Windows.Forms.Button ok;
		private string supportLink;

		public fehler(string code, string text)
		{
			InitializeComponent();
			config_info conf = new config_info();
			fehler_language lang = new fehler_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			this.Text = ui.nameOfTool;
			heading.Text = lang.thereIsAnErrorMessage;
			message.Text = text;
			errorCode.Text = code;
			onlineSolution.Text = lang.onlineSolutionMessage;
			ok.Text = ui.OK;
			// The code is appended with no separator. For example, code "E12" gives the support
			// address followed directly by "E12".
			supportLink = lang.supportUri + code;
		}

		private void InitializeComponent()
		{
			this.heading = new System.Windows.Forms.Label();
			this.message = new System.Windows.Forms.Label();
			this.errorCode = new System.Windows.Forms.Label();
			this.onlineSolution = new System.Windows.Forms.LinkLabel();
			this.ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// heading
			//
			this.heading.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			this.heading.Location = new System.Drawing.Point(12, 12);
			this.heading.Name = "heading";
			this.heading.Size = new System.Drawing.Size(420, 20);
			//
			// message
			//
			this.message.Location = new System.Drawing.Point(12, 40);
			this.message.Name = "message";
			this.message.Size = new System.Drawing.Size(420, 80);
			//
			// errorCode
			//
			this.errorCode.Location = new System.Drawing.Point(12, 124);
			this.errorCode.Name = "errorCode";
			this.errorCode.Size = new System.Drawing.Size(420, 20);
			//
			// onlineSolution
			//
			this.onlineSolution.Location = new System.Drawing.Point(12, 148);
			this.onlineSolution.Name = "onlineSolution";
			this.onlineSolution.Size = new System.Drawing.Size(420, 20);
			this.onlineSolution.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnlineSolutionLinkClicked);
			//
			// ok
			//
			this.ok.Location = new System.Drawing.Point(357, 180);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 23);
			this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			//
			// fehler
			//
			this.AcceptButton = this.ok;
			this.ClientSize = new System.Drawing.Size(444, 215);
			this.Controls.Add(this.heading);
			this.Controls.Add(this.message);
			this.Controls.Add(this.errorCode);
			this.Controls.Add(this.onlineSolution);
			this.Controls.Add(this.ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fehler";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}

		private void OnlineSolutionLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				Process.Start(supportLink);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				// no browser to open the link with: the window stays as it is
			}
		}
	}
}
