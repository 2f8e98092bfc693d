/*
 * Asks for a server name, rejects an empty or already used one with an error message, and
 * otherwise adds the server to the shared server list and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Asks for the name of a new server and adds it to the given servers (not yet saved).
	/// </summary>
	public class new_server : Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox nameBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button abortButton;
		
		server_inf servers;
		public string serverName;
		
		public new_server(server_inf servers)
		{
			this.servers = servers;
			InitializeComponent();
		}
		
		private void InitializeComponent()
		{
			config_info conf = new config_info();
			new_server_language lang = new new_server_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			
			this.label1 = new System.Windows.Forms.Label();
			this.nameBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.abortButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(320, 20);
			this.label1.Text = lang.nameOfNewServer;
			// 
			// nameBox
			// 
			this.nameBox.Location = new System.Drawing.Point(12, 35);
			this.nameBox.Name = "nameBox";
			this.nameBox.Size = new System.Drawing.Size(320, 20);
			this.nameBox.TabIndex = 0;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(176, 70);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 25);
			this.okButton.TabIndex = 1;
			this.okButton.Text = ui.OK;
			this.okButton.Click += new System.EventHandler(this.OkButtonClick);
			// 
			// abortButton
			// 
			this.abortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.abortButton.Location = new System.Drawing.Point(257, 70);
			this.abortButton.Name = "abortButton";
			this.abortButton.Size = new System.Drawing.Size(75, 25);
			this.abortButton.TabIndex = 2;
			this.abortButton.Text = ui.Abort;
			// 
			// new_server
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.abortButton;
			this.ClientSize = new System.Drawing.Size(344, 107);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.nameBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.abortButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "new_server";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = lang.newServer;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private void OkButtonClick(object sender, EventArgs e)
		{
			server_manager_language lang = new server_manager_language(new config_info().getUsedLanguageID());
			if(nameBox.Text == "")
			{
				MessageBox.Show(lang.serverNeedsAName, lang.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else if(Array.IndexOf(servers.get_names(), nameBox.Text) != -1)
			{
				MessageBox.Show(lang.nameAlreadyTaken, lang.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			else
			{
				// serverName is read by the caller after OK; on either error the window stays open
				// for another try.
				serverName = nameBox.Text;
				servers.add_server(serverName);
				DialogResult = DialogResult.OK;
			}
		}
	}
}
