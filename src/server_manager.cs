/*
 * Shows the server names in a list and binds four text boxes to the selected server: choosing a
 * server loads its values into the boxes, and each edit is written at once to the in-memory
 * server_inf. New and Delete change that same object and rebuild the list through fillList, which
 * also refreshes the boxes.
 */
using System;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Adds, edits and removes the saved FTP servers. Changes are written to server.xml on OK only.
	/// </summary>
	public class server_manager : Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox serverList;
		private System.Windows.Forms.Button newButton;
		private System.Windows.Forms.Button deleteButton;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox adressBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox fileNameBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox usernameBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox passwordBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button abortButton;
		
		server_inf servers = new server_inf();
		
		public server_manager()
		{
			InitializeComponent();
			// fillList(null) sets the disabled, empty state first; selecting index 0 then raises
			// the selection event that loads the first server.
			fillList(null);
			if(serverList.Items.Count > 0)
			{
				serverList.SelectedIndex = 0;
			}
		}
		
		private void InitializeComponent()
		{
			config_info conf = new config_info();
			server_manager_language lang = new server_manager_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			
			this.label1 = new System.Windows.Forms.Label();
			this.serverList = new System.Windows.Forms.ListBox();
			this.newButton = new System.Windows.Forms.Button();
			this.deleteButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.adressBox = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.fileNameBox = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.usernameBox = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.passwordBox = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.abortButton = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(180, 20);
			this.label1.Text = lang.ftpServers;
			// 
			// serverList
			// 
			this.serverList.Location = new System.Drawing.Point(12, 35);
			this.serverList.Name = "serverList";
			this.serverList.Size = new System.Drawing.Size(180, 300);
			this.serverList.TabIndex = 0;
			this.serverList.SelectedIndexChanged += new System.EventHandler(this.ServerListSelectedIndexChanged);
			// 
			// newButton
			// 
			this.newButton.Location = new System.Drawing.Point(12, 345);
			this.newButton.Name = "newButton";
			this.newButton.Size = new System.Drawing.Size(87, 25);
			this.newButton.TabIndex = 1;
			this.newButton.Text = ui.New;
			this.newButton.Click += new System.EventHandler(this.NewButtonClick);
			// 
			// deleteButton
			// 
			this.deleteButton.Location = new System.Drawing.Point(105, 345);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(87, 25);
			this.deleteButton.TabIndex = 2;
			this.deleteButton.Text = ui.Delete;
			this.deleteButton.Click += new System.EventHandler(this.DeleteButtonClick);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(205, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(430, 35);
			this.label2.Text = lang.settingsForSelectedServer;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.adressBox);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.fileNameBox);
			this.groupBox1.Location = new System.Drawing.Point(205, 50);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(430, 85);
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = lang.serverSettings;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(205, 20);
			this.label3.Text = lang.pathOfFile;
			// 
			// adressBox
			// 
			this.adressBox.Location = new System.Drawing.Point(220, 19);
			this.adressBox.Name = "adressBox";
			this.adressBox.Size = new System.Drawing.Size(200, 20);
			this.adressBox.TabIndex = 3;
			this.adressBox.TextChanged += new System.EventHandler(this.AdressBoxTextChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 52);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(205, 20);
			this.label4.Text = lang.filenameWithoutEnding;
			// 
			// fileNameBox
			// 
			this.fileNameBox.Location = new System.Drawing.Point(220, 49);
			this.fileNameBox.Name = "fileNameBox";
			this.fileNameBox.Size = new System.Drawing.Size(200, 20);
			this.fileNameBox.TabIndex = 4;
			this.fileNameBox.TextChanged += new System.EventHandler(this.FileNameBoxTextChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.usernameBox);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.passwordBox);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Location = new System.Drawing.Point(205, 145);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(430, 190);
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = lang.usernameAndPassword;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(205, 20);
			this.label5.Text = lang.username;
			// 
			// usernameBox
			// 
			this.usernameBox.Location = new System.Drawing.Point(220, 19);
			this.usernameBox.Name = "usernameBox";
			this.usernameBox.Size = new System.Drawing.Size(200, 20);
			this.usernameBox.TabIndex = 5;
			this.usernameBox.TextChanged += new System.EventHandler(this.UsernameBoxTextChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(10, 52);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(205, 20);
			this.label6.Text = lang.password;
			// 
			// passwordBox
			// 
			this.passwordBox.Location = new System.Drawing.Point(220, 49);
			this.passwordBox.Name = "passwordBox";
			this.passwordBox.Size = new System.Drawing.Size(200, 20);
			this.passwordBox.TabIndex = 6;
			this.passwordBox.UseSystemPasswordChar = true;
			this.passwordBox.TextChanged += new System.EventHandler(this.PasswordBoxTextChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(10, 80);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(410, 100);
			this.label7.Text = lang.passwordExplanation;
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(479, 345);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 25);
			this.okButton.TabIndex = 7;
			this.okButton.Text = ui.OK;
			this.okButton.Click += new System.EventHandler(this.OkButtonClick);
			// 
			// abortButton
			// 
			this.abortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.abortButton.Location = new System.Drawing.Point(560, 345);
			this.abortButton.Name = "abortButton";
			this.abortButton.Size = new System.Drawing.Size(75, 25);
			this.abortButton.TabIndex = 8;
			this.abortButton.Text = ui.Abort;
			// 
			// server_manager
			// 
			this.CancelButton = this.abortButton;
			this.ClientSize = new System.Drawing.Size(647, 382);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.serverList);
			this.Controls.Add(this.newButton);
			this.Controls.Add(this.deleteButton);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.abortButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "server_manager";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = lang.ftpServerManager;
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
		
		private void fillList(string selected)
		{
			serverList.Items.Clear();
			serverList.Items.AddRange(servers.get_names());
			serverList.SelectedItem = selected;
			// Called directly because setting SelectedItem raises no event when the selection
			// index does not change, such as no selection before and none after; the boxes and
			// enabled states would then stay stale.
			ServerListSelectedIndexChanged(null, null);
		}
		
		private void ServerListSelectedIndexChanged(object sender, EventArgs e)
		{
			string name = (string)serverList.SelectedItem;
			// With no selection the settings groups and Delete are disabled, so the delete handler
			// always has a selected name.
			groupBox1.Enabled = groupBox2.Enabled = deleteButton.Enabled = name != null;
			// each box writes its own value back to the selected server when it changes
			adressBox.Text = name != null ? servers.get_adress(name) : "";
			fileNameBox.Text = name != null ? servers.get_file_name(name) : "";
			usernameBox.Text = name != null ? servers.get_username(name) : "";
			passwordBox.Text = name != null ? servers.get_password(name) : "";
		}
		
		private void AdressBoxTextChanged(object sender, EventArgs e)
		{
			// Setting Text while a server is being loaded also lands here and writes the just-read
			// value back unchanged; with nothing selected the write is skipped.
			if(serverList.SelectedItem != null)
				servers.change_adress((string)serverList.SelectedItem, adressBox.Text);
		}
		
		private void FileNameBoxTextChanged(object sender, EventArgs e)
		{
			if(serverList.SelectedItem != null)
				servers.change_file_name((string)serverList.SelectedItem, fileNameBox.Text);
		}
		
		private void UsernameBoxTextChanged(object sender, EventArgs e)
		{
			if(serverList.SelectedItem != null)
				servers.change_username((string)serverList.SelectedItem, usernameBox.Text);
		}
		
		private void PasswordBoxTextChanged(object sender, EventArgs e)
		{
			if(serverList.SelectedItem != null)
				servers.change_password((string)serverList.SelectedItem, passwordBox.Text);
		}
		
		private void NewButtonClick(object sender, EventArgs e)
		{
			new_server newServerWindow = new new_server(servers);
			if(newServerWindow.ShowDialog() == DialogResult.OK)
			{
				// new_server has already added the name to servers, so the refill finds it and
				// selects it.
				fillList(newServerWindow.serverName);
			}
		}
		
		private void DeleteButtonClick(object sender, EventArgs e)
		{
			servers.remove_server((string)serverList.SelectedItem);
			fillList(null);
		}
		
		private void OkButtonClick(object sender, EventArgs e)
		{
			servers.save_changes();
			Close();
		}
	}
}
