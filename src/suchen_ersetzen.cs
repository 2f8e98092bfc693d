/*
 * Search only lists matching field texts and changes nothing. Replace rewrites the title and
 * author fields of every entry in the given feed_object and sets the result to OK. The titles and
 * authors check boxes, both checked at first, choose the fields for both actions, and Enter
 * triggers Replace. Matching is case-sensitive.
 */
using System;
using System.Windows.Forms;
using dotFeedLib;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Searches a text in the titles and/or authors of all entries and replaces it there.
	/// Replacing returns DialogResult.OK so the main window records the change.
	/// </summary>
	public class suchen_ersetzen : Form
	{
		private feed_object feed;
		private System.Windows.Forms.Label labelSearchFor;
		private System.Windows.Forms.TextBox searchFor;
		private System.Windows.Forms.Label labelReplaceWith;
		private System.Windows.Forms.TextBox replaceWith;
		private System.Windows.Forms.CheckBox titles;
		private System.Windows.Forms.CheckBox authors;
		private System.Windows.Forms.Button search;
		private System.Windows.Forms.Button replace;
		private System.Windows.Forms.ListBox results;

		public suchen_ersetzen(feed_object feed)
		{
			this.feed = feed;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			int languageID = new config_info().getUsedLanguageID();
			suchen_ersetzen_language lang = new suchen_ersetzen_language(languageID);
			someUIComponentsLanguage ui = new someUIComponentsLanguage(languageID);
			this.labelSearchFor = new System.Windows.Forms.Label();
			this.searchFor = new System.Windows.Forms.TextBox();
			this.labelReplaceWith = new System.Windows.Forms.Label();
			this.replaceWith = new System.Windows.Forms.TextBox();
			this.titles = new System.Windows.Forms.CheckBox();
			this.authors = new System.Windows.Forms.CheckBox();
			this.search = new System.Windows.Forms.Button();
			this.replace = new System.Windows.Forms.Button();
			this.results = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// labelSearchFor
			// 
			this.labelSearchFor.Location = new System.Drawing.Point(12, 15);
			this.labelSearchFor.Name = "labelSearchFor";
			this.labelSearchFor.Size = new System.Drawing.Size(150, 15);
			this.labelSearchFor.Text = lang.searchFor;
			// 
			// searchFor
			// 
			this.searchFor.Location = new System.Drawing.Point(168, 12);
			this.searchFor.Name = "searchFor";
			this.searchFor.Size = new System.Drawing.Size(220, 20);
			this.searchFor.TabIndex = 0;
			// 
			// labelReplaceWith
			// 
			this.labelReplaceWith.Location = new System.Drawing.Point(12, 41);
			this.labelReplaceWith.Name = "labelReplaceWith";
			this.labelReplaceWith.Size = new System.Drawing.Size(150, 15);
			this.labelReplaceWith.Text = lang.replaceWith;
			// 
			// replaceWith
			// 
			this.replaceWith.Location = new System.Drawing.Point(168, 38);
			this.replaceWith.Name = "replaceWith";
			this.replaceWith.Size = new System.Drawing.Size(220, 20);
			this.replaceWith.TabIndex = 1;
			// 
			// titles
			// 
			this.titles.Checked = true;
			this.titles.Location = new System.Drawing.Point(12, 66);
			this.titles.Name = "titles";
			this.titles.Size = new System.Drawing.Size(180, 20);
			this.titles.TabIndex = 2;
			this.titles.Text = lang.titles;
			// 
			// authors
			// 
			this.authors.Checked = true;
			this.authors.Location = new System.Drawing.Point(198, 66);
			this.authors.Name = "authors";
			this.authors.Size = new System.Drawing.Size(190, 20);
			this.authors.TabIndex = 3;
			this.authors.Text = lang.authors;
			// 
			// search
			// 
			this.search.Location = new System.Drawing.Point(12, 94);
			this.search.Name = "search";
			this.search.Size = new System.Drawing.Size(180, 23);
			this.search.TabIndex = 4;
			this.search.Text = lang.search;
			this.search.UseVisualStyleBackColor = true;
			this.search.Click += new System.EventHandler(this.SearchClick);
			// 
			// replace
			// 
			this.replace.Location = new System.Drawing.Point(208, 94);
			this.replace.Name = "replace";
			this.replace.Size = new System.Drawing.Size(180, 23);
			this.replace.TabIndex = 5;
			this.replace.Text = lang.replace;
			this.replace.UseVisualStyleBackColor = true;
			this.replace.Click += new System.EventHandler(this.ReplaceClick);
			// 
			// results
			// 
			this.results.Location = new System.Drawing.Point(12, 125);
			this.results.Name = "results";
			this.results.Size = new System.Drawing.Size(376, 121);
			this.results.TabIndex = 6;
			// 
			// suchen_ersetzen
			// 
			this.AcceptButton = this.replace;
			this.ClientSize = new System.Drawing.Size(400, 258);
			this.Controls.Add(this.labelSearchFor);
			this.Controls.Add(this.searchFor);
			this.Controls.Add(this.labelReplaceWith);
			this.Controls.Add(this.replaceWith);
			this.Controls.Add(this.titles);
			this.Controls.Add(this.authors);
			this.Controls.Add(this.search);
			this.Controls.Add(this.replace);
			this.Controls.Add(this.results);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "suchen_ersetzen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = ui.SearchAndReplace;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Lists every chosen field of the entries that contains the text.
		/// </summary>
		private void SearchClick(object sender, EventArgs e)
		{
			results.Items.Clear();
			if(searchFor.Text == "")
			{
				return;
			}
			foreach(entry item in feed.entries)
			{
				// Each match adds the whole field text as one line. An entry whose title and
				// author both contain the text adds two lines, and a field that contains it twice
				// adds one.
				if(titles.Checked && item.title.Contains(searchFor.Text))
				{
					results.Items.Add(item.title);
				}
				if(authors.Checked && item.author.Contains(searchFor.Text))
				{
					results.Items.Add(item.author);
				}
			}
		}

		private void ReplaceClick(object sender, EventArgs e)
		{
			// string.Replace does not accept an empty search text
			if(searchFor.Text == "")
			{
				return;
			}
			foreach(entry item in feed.entries)
			{
				if(titles.Checked)
				{
					// Every occurrence is replaced, and an empty replacement deletes the found
					// text. A chosen field is reassigned even when it does not contain the text.
					item.title = item.title.Replace(searchFor.Text, replaceWith.Text);
				}
				if(authors.Checked)
				{
					item.author = item.author.Replace(searchFor.Text, replaceWith.Text);
				}
			}
			// This is set whenever the search text is not empty, whether or not any field
			// contained it.
			DialogResult = DialogResult.OK;
		}
	}
}
