/*
 * Lets the user pick one of the feed's category names and type a new one, which
 * feed.categories.rename applies. The constructor checks for no categories before calling
 * InitializeComponent, which selects index 0 of the list. With no categories it shows a notice and
 * closes instead. The ShowDialog override then throws ObjectDisposedException rather than opening
 * a disposed window.
 */
using System;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Gives one of the feed's categories a new name in every entry. Without any category the
	/// window says so and closes itself before it is shown.
	/// </summary>
	public class kategorie_umbenennen : Form
	{
		private feed_object feed;
		private System.Windows.Forms.ComboBox categories;
		private System.Windows.Forms.Label labelNewName;
		private System.Windows.Forms.TextBox newName;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button abort;

		public kategorie_umbenennen(feed_object feed)
		{
			this.feed = feed;
			if(feed.categories.names.Length == 0)
			{
				config_info conf = new config_info();
				categoryLanguage lang = new categoryLanguage(conf.getUsedLanguageID());
				someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
				MessageBox.Show(lang.noCategorySet, ui.nameOfTool, MessageBoxButtons.OK, MessageBoxIcon.Information);
				// the caller's ShowDialog then throws ObjectDisposedException
				Close();
				return;
			}
			InitializeComponent();
		}

		/// <summary>
		/// Mono's ShowDialog disables the other windows before it finds this one disposed and
		/// leaves them disabled, so a window that closed itself throws here already.
		/// </summary>
		public new DialogResult ShowDialog()
		{
			if(IsDisposed)
			{
				throw new ObjectDisposedException(GetType().Name);
			}
			return base.ShowDialog();
		}

		private void InitializeComponent()
		{
			int languageID = new config_info().getUsedLanguageID();
			categoryLanguage lang = new categoryLanguage(languageID);
			someUIComponentsLanguage ui = new someUIComponentsLanguage(languageID);
			this.categories = new System.Windows.Forms.ComboBox();
			this.labelNewName = new System.Windows.Forms.Label();
			this.newName = new System.Windows.Forms.TextBox();
			this.ok = new System.Windows.Forms.Button();
			this.abort = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// categories
			// 
			this.categories.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.categories.Items.AddRange(feed.categories.names);
			this.categories.Location = new System.Drawing.Point(12, 12);
			this.categories.Name = "categories";
			this.categories.SelectedIndex = 0;
			this.categories.Size = new System.Drawing.Size(296, 21);
			this.categories.TabIndex = 0;
			// 
			// labelNewName
			// 
			this.labelNewName.Location = new System.Drawing.Point(12, 45);
			this.labelNewName.Name = "labelNewName";
			this.labelNewName.Size = new System.Drawing.Size(100, 15);
			this.labelNewName.Text = lang.newName;
			// 
			// newName
			// 
			this.newName.Location = new System.Drawing.Point(118, 42);
			this.newName.Name = "newName";
			this.newName.Size = new System.Drawing.Size(190, 20);
			this.newName.TabIndex = 1;
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(102, 74);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(100, 23);
			this.ok.TabIndex = 2;
			this.ok.Text = ui.OK;
			this.ok.UseVisualStyleBackColor = true;
			this.ok.Click += new System.EventHandler(this.OkClick);
			// 
			// abort
			// 
			this.abort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.abort.Location = new System.Drawing.Point(208, 74);
			this.abort.Name = "abort";
			this.abort.Size = new System.Drawing.Size(100, 23);
			this.abort.TabIndex = 3;
			this.abort.Text = ui.Abort;
			this.abort.UseVisualStyleBackColor = true;
			// 
			// kategorie_umbenennen
			// 
			this.AcceptButton = this.ok;
			this.CancelButton = this.abort;
			this.ClientSize = new System.Drawing.Size(320, 109);
			this.Controls.Add(this.categories);
			this.Controls.Add(this.labelNewName);
			this.Controls.Add(this.newName);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.abort);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "kategorie_umbenennen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = lang.renameCategory;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void OkClick(object sender, EventArgs e)
		{
			// newName.Text goes to rename exactly as typed, with no trimming or check here, and
			// setting DialogResult closes the modal window.
			feed.categories.rename((string)categories.SelectedItem, newName.Text);
			DialogResult = DialogResult.OK;
		}
	}
}
