using System;
using System.Drawing;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Shown by config_info when config.xml or one of its keys cannot be read. No language can be
	/// read then, so the text is English, and this window must not create a config_info itself.
	/// </summary>
	public class error_config_info : Form
	{
		private System.Windows.Forms.Label message;
		private System.Windows.Forms.Button ok;

		public error_config_info()
		{
			InitializeComponent();
			// 1 is English: the language classes need no config for it.
			someUIComponentsLanguage ui = new someUIComponentsLanguage(1);
			this.Text = ui.nameOfTool;
			message.Text = "Easy Feed Editor could not read its configuration file or one of its settings:\r\n"
				+ config_helper_class.path_of_config() + "config.xml\r\n\r\n"
				+ "Delete the file is.set in that folder to restore the default configuration at the next start (the old folder is kept as a backup).";
			ok.Text = ui.OK;
		}

		private void InitializeComponent()
		{
			this.message = new System.Windows.Forms.Label();
			this.ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// message
			//
			this.message.Location = new System.Drawing.Point(12, 12);
			this.message.Name = "message";
			this.message.Size = new System.Drawing.Size(420, 80);
			//
			// ok
			//
			this.ok.Location = new System.Drawing.Point(357, 100);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 23);
			this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			//
			// error_config_info
			//
			this.AcceptButton = this.ok;
			this.ClientSize = new System.Drawing.Size(444, 135);
			this.Controls.Add(this.message);
			this.Controls.Add(this.ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "error_config_info";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}
	}
}
