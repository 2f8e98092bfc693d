/*
 * Lists the languages from config_info in a drop-down, preselects the one marked active, and on OK
 * saves the chosen one through config_info before closing. The dialog's own texts use the language
 * that is in use when it opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// First-start page 1/2: the language of the program.
	/// </summary>
	public class settings_first_start : Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox languages;
		private System.Windows.Forms.Button ok;
		/// <summary>
		/// Kept in the same order as the combo box items, which are not sorted, so a selected index
		/// picks its element here.
		/// </summary>
		private efeLanguage[] available;

		public settings_first_start()
		{
			InitializeComponent();
			config_info conf = new config_info();
			config_language lang = new config_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			this.Text = ui.nameOfTool + " (1/2)";
			label1.Text = lang.language;
			ok.Text = ui.OK;
			// The names are in their own language, so every user can find theirs.
			available = conf.get_languages();
			foreach (efeLanguage l in available)
			{
				languages.Items.Add(l.Name);
				if (l.Active)
				{
					languages.SelectedIndex = languages.Items.Count - 1;
				}
			}
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.languages = new System.Windows.Forms.ComboBox();
			this.ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 23);
			//
			// languages
			//
			this.languages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.languages.Location = new System.Drawing.Point(118, 12);
			this.languages.Name = "languages";
			this.languages.Size = new System.Drawing.Size(200, 21);
			//
			// ok
			//
			this.ok.Location = new System.Drawing.Point(243, 50);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 23);
			this.ok.Click += new System.EventHandler(this.OkClick);
			//
			// settings_first_start
			//
			this.AcceptButton = this.ok;
			this.ClientSize = new System.Drawing.Size(330, 85);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.languages);
			this.Controls.Add(this.ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "settings_first_start";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}

		private void OkClick(object sender, EventArgs e)
		{
			// The index stays -1 when no language was marked active and the user picked none, so
			// OK then closes without saving.
			if (languages.SelectedIndex >= 0)
			{
				new config_info().updateUsedLanguage(available[languages.SelectedIndex]);
			}
			Close();
		}
	}
}
