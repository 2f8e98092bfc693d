/*
 * Lets the user pick one of the feed's category names and removes it through
 * feed.categories.remove. The constructor checks for an empty list before building any controls,
 * because InitializeComponent selects index 0. With no categories it shows a notice and closes
 * instead. The ShowDialog override then turns the disposed window into an ObjectDisposedException
 * for the caller.
 */
using System;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Removes one of the feed's categories from every entry. Without any category the window
	/// says so and closes itself before it is shown.
	/// </summary>
	public class kategorie_loeschen : Form
	{
		private feed_object feed;
		private System.Windows.Forms.ComboBox categories;
		private System.Windows.Forms.Button delete;
		private System.Windows.Forms.Button abort;

		public kategorie_loeschen(feed_object feed)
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
			this.delete = new System.Windows.Forms.Button();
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
			// delete
			// 
			this.delete.Location = new System.Drawing.Point(102, 45);
			this.delete.Name = "delete";
			this.delete.Size = new System.Drawing.Size(100, 23);
			this.delete.TabIndex = 1;
			this.delete.Text = ui.Delete;
			this.delete.UseVisualStyleBackColor = true;
			this.delete.Click += new System.EventHandler(this.DeleteClick);
			// 
			// abort
			// 
			this.abort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.abort.Location = new System.Drawing.Point(208, 45);
			this.abort.Name = "abort";
			this.abort.Size = new System.Drawing.Size(100, 23);
			this.abort.TabIndex = 2;
			this.abort.Text = ui.Abort;
			this.abort.UseVisualStyleBackColor = true;
			// 
			// kategorie_loeschen
			// 
			this.AcceptButton = this.delete;
			this.CancelButton = this.abort;
			this.ClientSize = new System.Drawing.Size(320, 80);
			this.Controls.Add(this.categories);
			this.Controls.Add(this.delete);
			this.Controls.Add(this.abort);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "kategorie_loeschen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = lang.deleteCategory;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void DeleteClick(object sender, EventArgs e)
		{
			// Delete is the accept button, so Enter removes the selected name, and setting
			// DialogResult closes the modal window.
			feed.categories.remove((string)categories.SelectedItem);
			DialogResult = DialogResult.OK;
		}
	}
}
