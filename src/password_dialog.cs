/*
 * Asks for a password in a masked box; OK and Abort close the window with their dialog results.
 */
using System;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Asks for the password of a server that was saved without one.
	/// </summary>
	public class password_dialog : Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox passwordBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button abortButton;
		
		public password_dialog()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Reads the box text at the moment the caller asks.
		/// </summary>
		public string password
		{
			get { return passwordBox.Text; }
		}
		
		private void InitializeComponent()
		{
			config_info conf = new config_info();
			password_dialog_language lang = new password_dialog_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			
			this.label1 = new System.Windows.Forms.Label();
			this.passwordBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.abortButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(320, 35);
			this.label1.Text = lang.passwordMessage;
			// 
			// passwordBox
			// 
			this.passwordBox.Location = new System.Drawing.Point(12, 50);
			this.passwordBox.Name = "passwordBox";
			this.passwordBox.Size = new System.Drawing.Size(320, 20);
			this.passwordBox.TabIndex = 0;
			this.passwordBox.UseSystemPasswordChar = true;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(176, 85);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 25);
			this.okButton.TabIndex = 1;
			this.okButton.Text = ui.OK;
			// 
			// abortButton
			// 
			this.abortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.abortButton.Location = new System.Drawing.Point(257, 85);
			this.abortButton.Name = "abortButton";
			this.abortButton.Size = new System.Drawing.Size(75, 25);
			this.abortButton.TabIndex = 2;
			this.abortButton.Text = ui.Abort;
			// 
			// password_dialog
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.abortButton;
			this.ClientSize = new System.Drawing.Size(344, 122);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.passwordBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.abortButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "password_dialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = lang.passwordQuestion;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
