/*
 * Lets the user pick a saved server, see its file name, path and username, choose RSS and/or Atom,
 * and upload the temporary feed files there. fillServers reloads the list from server_inf and
 * selects the first entry, which fires ServerBoxSelectedIndexChanged to fill in the details.
 * Opening the server manager reloads the list afterwards. OkButtonClick checks the format choice,
 * gets a password, runs the upload and shows the outcome.
 */
using System;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Uploads the feed, which the main window wrote to two temporary files, to a saved server.
	/// </summary>
	public class ftp : Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox serverBox;
		private System.Windows.Forms.Button otherServerButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label fileNameLabel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label adressLabel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label usernameLabel;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox rssBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox atomBox;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button abortButton;
		
		string atomTempPath;
		string rssTempPath;
		server_inf servers;
		
		public ftp(string atomTempPath, string rssTempPath, hauptfenster mainWindow)
		{
			this.atomTempPath = atomTempPath;
			this.rssTempPath = rssTempPath;
			InitializeComponent();
			fillServers();
		}
		
		private void InitializeComponent()
		{
			config_info conf = new config_info();
			ftp_language lang = new ftp_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			
			this.label1 = new System.Windows.Forms.Label();
			this.serverBox = new System.Windows.Forms.ComboBox();
			this.otherServerButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.fileNameLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.adressLabel = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.usernameLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rssBox = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.atomBox = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.statusLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.abortButton = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.Text = lang.server;
			// 
			// serverBox
			// 
			this.serverBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.serverBox.Location = new System.Drawing.Point(120, 12);
			this.serverBox.Name = "serverBox";
			this.serverBox.Size = new System.Drawing.Size(180, 21);
			this.serverBox.TabIndex = 0;
			this.serverBox.SelectedIndexChanged += new System.EventHandler(this.ServerBoxSelectedIndexChanged);
			// 
			// otherServerButton
			// 
			this.otherServerButton.Location = new System.Drawing.Point(310, 10);
			this.otherServerButton.Name = "otherServerButton";
			this.otherServerButton.Size = new System.Drawing.Size(150, 25);
			this.otherServerButton.TabIndex = 1;
			this.otherServerButton.Text = lang.useADifferentServer;
			this.otherServerButton.Click += new System.EventHandler(this.OtherServerButtonClick);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.fileNameLabel);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.adressLabel);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.usernameLabel);
			this.groupBox1.Location = new System.Drawing.Point(12, 45);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(448, 100);
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = lang.serverSettings;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(210, 20);
			this.label2.Text = lang.filenameWithoutExtension;
			// 
			// fileNameLabel
			// 
			this.fileNameLabel.AutoEllipsis = true;
			this.fileNameLabel.Location = new System.Drawing.Point(225, 20);
			this.fileNameLabel.Name = "fileNameLabel";
			this.fileNameLabel.Size = new System.Drawing.Size(215, 20);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(210, 20);
			this.label3.Text = lang.pathOfFileOnServer;
			// 
			// adressLabel
			// 
			this.adressLabel.AutoEllipsis = true;
			this.adressLabel.Location = new System.Drawing.Point(225, 45);
			this.adressLabel.Name = "adressLabel";
			this.adressLabel.Size = new System.Drawing.Size(215, 20);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 70);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(210, 20);
			this.label4.Text = lang.username;
			// 
			// usernameLabel
			// 
			this.usernameLabel.AutoEllipsis = true;
			this.usernameLabel.Location = new System.Drawing.Point(225, 70);
			this.usernameLabel.Name = "usernameLabel";
			this.usernameLabel.Size = new System.Drawing.Size(215, 20);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rssBox);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.atomBox);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Location = new System.Drawing.Point(12, 155);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(448, 150);
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = lang.useFollowingFormats;
			// 
			// rssBox
			// 
			this.rssBox.Checked = true;
			this.rssBox.Location = new System.Drawing.Point(10, 20);
			this.rssBox.Name = "rssBox";
			this.rssBox.Size = new System.Drawing.Size(420, 20);
			this.rssBox.TabIndex = 2;
			this.rssBox.Text = lang.RSS;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(28, 42);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(410, 35);
			this.label5.Text = lang.informationOnRss;
			// 
			// atomBox
			// 
			this.atomBox.Location = new System.Drawing.Point(10, 80);
			this.atomBox.Name = "atomBox";
			this.atomBox.Size = new System.Drawing.Size(420, 20);
			this.atomBox.TabIndex = 3;
			this.atomBox.Text = lang.Atom;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(28, 102);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(410, 35);
			this.label6.Text = lang.informationOnAtom;
			// 
			// statusLabel
			// 
			this.statusLabel.Location = new System.Drawing.Point(12, 315);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(448, 20);
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(304, 345);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 25);
			this.okButton.TabIndex = 4;
			this.okButton.Text = ui.OK;
			this.okButton.Click += new System.EventHandler(this.OkButtonClick);
			// 
			// abortButton
			// 
			this.abortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.abortButton.Location = new System.Drawing.Point(385, 345);
			this.abortButton.Name = "abortButton";
			this.abortButton.Size = new System.Drawing.Size(75, 25);
			this.abortButton.TabIndex = 5;
			this.abortButton.Text = ui.Abort;
			// 
			// ftp
			// 
			this.AcceptButton = this.okButton;
			this.CancelButton = this.abortButton;
			this.ClientSize = new System.Drawing.Size(472, 382);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.serverBox);
			this.Controls.Add(this.otherServerButton);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.abortButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ftp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = lang.uploadFeedViaFTP;
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		private void fillServers()
		{
			servers = new server_inf();
			serverBox.Items.Clear();
			serverBox.Items.AddRange(servers.get_names());
			if(serverBox.Items.Count > 0)
			{
				serverBox.SelectedIndex = 0;
			}
			else
			{
				// An empty list raises no selection event, so the handler is called directly to
				// hide the details and disable OK.
				ServerBoxSelectedIndexChanged(null, null);
			}
		}
		
		private void ServerBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			string name = (string)serverBox.SelectedItem;
			// Disabling OK on a null selection means OkButtonClick only runs with a server
			// selected.
			groupBox1.Visible = okButton.Enabled = name != null;
			if(name != null)
			{
				fileNameLabel.Text = servers.get_file_name(name);
				adressLabel.Text = servers.get_adress(name);
				usernameLabel.Text = servers.get_username(name);
			}
		}
		
		private void OtherServerButtonClick(object sender, EventArgs e)
		{
			server_manager managerWindow = new server_manager();
			managerWindow.ShowDialog();
			// Reloading after the manager closes picks up any servers it saved.
			fillServers();
		}
		
		private void OkButtonClick(object sender, EventArgs e)
		{
			config_info conf = new config_info();
			ftp_language lang = new ftp_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			if(!rssBox.Checked && !atomBox.Checked)
			{
				MessageBox.Show(lang.chooseAtLeastOne, ui.nameOfTool, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The address and file name are joined with no separator, so "/htdocs/" and "news"
			// give "/htdocs/news", and any slash has to be part of the saved address.
			string name = (string)serverBox.SelectedItem;
			string password = servers.get_password(name);
			// a server saved without a password asks for it at every upload
			if(password == "")
			{
				password_dialog passwordWindow = new password_dialog();
				if(passwordWindow.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				password = passwordWindow.password;
			}
			statusLabel.Text = lang.filesAreBeingUploaded;
			// Refresh paints the status text now, because the upload below blocks the UI thread
			// until it returns.
			statusLabel.Refresh();
			Cursor = Cursors.WaitCursor;
			// ftp_class appends ".rss" and ".atom" and shows its own error windows
			ftp_class upload = new ftp_class(servers.get_adress(name) + servers.get_file_name(name), servers.get_username(name), password,
			                                 rssTempPath, atomTempPath, rssBox.Checked, atomBox.Checked);
			Cursor = Cursors.Default;
			statusLabel.Text = upload.get_error() ? lang.uploadNotCompleted : lang.uploadSuccessful;
		}
	}
}
