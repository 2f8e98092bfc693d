/*
 * Lets the user pick a feed file, shows its entry titles in a checked list and, on OK, adds the
 * checked entries to the open feed. The constructor runs the whole sequence. List positions equal
 * positions in the other feed's entries array, which is how checked indices find their entries. A
 * duplicate GUID brings up a second window asking whether to keep both entries, the old one or the
 * new one.
 */
using System;
using System.Windows.Forms;
using dotFeedLib;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Adds chosen entries of another feed file to the feed. All the work is done on construction:
	/// the file is asked for, its entries are listed, and the checked ones are added.
	/// </summary>
	public class merge_feeds : Form
	{
		private feed_object feed;
		private dotFeedLib.feed otherFeed;
		private System.Windows.Forms.Label labelSelect;
		private System.Windows.Forms.CheckedListBox entryList;
		private System.Windows.Forms.Button selectAll;
		private System.Windows.Forms.Button deselectAll;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button abort;

		public merge_feeds(hauptfenster mainWindow, feed_object feed)
		{
			this.feed = feed;
			OpenFileDialog openDialog = new OpenFileDialog();
			openDialog.Filter = "Feeds|*.xml;*.rss;*.atom";
			// Cancelling the file choice returns before the controls are built, so the window is
			// never shown and nothing is added.
			if(openDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			try
			{
				otherFeed = new dotFeedLib.feed(openDialog.FileName);
			}
			catch(Exception)
			{
				// A file that fails to load ends the merge with an error window instead of an
				// exception.
				error_messages msg = new error_messages(new config_info().getUsedLanguageID());
				fehler errorWindow = new fehler("EFE-3.0-BE-INT-2", msg.EFE_3_0_BE_INT_2);
				errorWindow.ShowDialog();
				return;
			}
			InitializeComponent();
			// Titles are added in array order; addCheckedEntries depends on list index i being
			// otherFeed.entries[i].
			foreach(entry item in otherFeed.entries)
			{
				entryList.Items.Add(item.title);
			}
			// The entries are added after the window has closed, so the GUID questions are
			// modal windows of their own.
			if(ShowDialog(mainWindow) == DialogResult.OK)
			{
				addCheckedEntries(mainWindow);
			}
		}

		private void InitializeComponent()
		{
			int languageID = new config_info().getUsedLanguageID();
			merge_feeds_language lang = new merge_feeds_language(languageID);
			someUIComponentsLanguage ui = new someUIComponentsLanguage(languageID);
			this.labelSelect = new System.Windows.Forms.Label();
			this.entryList = new System.Windows.Forms.CheckedListBox();
			this.selectAll = new System.Windows.Forms.Button();
			this.deselectAll = new System.Windows.Forms.Button();
			this.ok = new System.Windows.Forms.Button();
			this.abort = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelSelect
			// 
			this.labelSelect.Location = new System.Drawing.Point(12, 9);
			this.labelSelect.Name = "labelSelect";
			this.labelSelect.Size = new System.Drawing.Size(416, 15);
			this.labelSelect.Text = lang.selectEntriesToAdd;
			// 
			// entryList
			// 
			this.entryList.CheckOnClick = true;
			this.entryList.Location = new System.Drawing.Point(12, 28);
			this.entryList.Name = "entryList";
			this.entryList.Size = new System.Drawing.Size(416, 199);
			this.entryList.TabIndex = 0;
			// 
			// selectAll
			// 
			this.selectAll.Location = new System.Drawing.Point(12, 235);
			this.selectAll.Name = "selectAll";
			this.selectAll.Size = new System.Drawing.Size(205, 23);
			this.selectAll.TabIndex = 1;
			this.selectAll.Text = lang.selectAllEntries;
			this.selectAll.UseVisualStyleBackColor = true;
			this.selectAll.Click += new System.EventHandler(this.SelectAllClick);
			// 
			// deselectAll
			// 
			this.deselectAll.Location = new System.Drawing.Point(223, 235);
			this.deselectAll.Name = "deselectAll";
			this.deselectAll.Size = new System.Drawing.Size(205, 23);
			this.deselectAll.TabIndex = 2;
			this.deselectAll.Text = lang.deselectAllEntries;
			this.deselectAll.UseVisualStyleBackColor = true;
			this.deselectAll.Click += new System.EventHandler(this.DeselectAllClick);
			// 
			// ok
			// 
			this.ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ok.Location = new System.Drawing.Point(222, 270);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(100, 23);
			this.ok.TabIndex = 3;
			this.ok.Text = ui.OK;
			this.ok.UseVisualStyleBackColor = true;
			// 
			// abort
			// 
			this.abort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.abort.Location = new System.Drawing.Point(328, 270);
			this.abort.Name = "abort";
			this.abort.Size = new System.Drawing.Size(100, 23);
			this.abort.TabIndex = 4;
			this.abort.Text = ui.Abort;
			this.abort.UseVisualStyleBackColor = true;
			// 
			// merge_feeds
			// 
			this.CancelButton = this.abort;
			this.ClientSize = new System.Drawing.Size(440, 305);
			this.Controls.Add(this.labelSelect);
			this.Controls.Add(this.entryList);
			this.Controls.Add(this.selectAll);
			this.Controls.Add(this.deselectAll);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.abort);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "merge_feeds";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = lang.mergeFeeds;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void SelectAllClick(object sender, EventArgs e)
		{
			for(int i = 0; i < entryList.Items.Count; i++)
			{
				entryList.SetItemChecked(i, true);
			}
		}

		private void DeselectAllClick(object sender, EventArgs e)
		{
			for(int i = 0; i < entryList.Items.Count; i++)
			{
				entryList.SetItemChecked(i, false);
			}
		}

		/// <summary>
		/// Adds the checked entries. One whose GUID the feed already has is added, skipped or put
		/// in place of the old one, as the user answers.
		/// </summary>
		private void addCheckedEntries(hauptfenster mainWindow)
		{
			entry[] newEntries = otherFeed.entries;
			int answer = same_guid_question.keepBoth;
			bool applyToAll = false;
			foreach(int i in entryList.CheckedIndices)
			{
				entry item = newEntries[i];
				int old = indexOfGuid(item.guid);
				if(old >= 0)
				{
					// Once the user ticks the box, every later duplicate reuses the same answer
					// without asking again.
					if(!applyToAll)
					{
						same_guid_question question = new same_guid_question(item.title);
						question.ShowDialog(mainWindow);
						answer = question.answer;
						applyToAll = question.applyToAll.Checked;
					}
					if(answer == same_guid_question.keepOld)
					{
						continue;
					}
					// For keepNew the old entry is removed before the new one is added; keepBoth
					// falls through and adds the new entry beside the old one.
					if(answer == same_guid_question.keepNew)
					{
						feed.deleteEntry(old);
					}
				}
				feed.entry_add(item.node, item.node.OwnerDocument, otherFeed.feedType);
			}
		}

		private int indexOfGuid(string guid)
		{
			entry[] entries = feed.entries;
			for(int i = 0; i < entries.Length; i++)
			{
				// An empty GUID never matches, so entries without one are always added without a
				// question. The first match wins.
				if(guid != "" && entries[i].guid == guid)
				{
					return i;
				}
			}
			return -1;
		}
	}

	/// <summary>
	/// Asks what to do with an added entry whose GUID the feed already has. Closing the window
	/// keeps the old version.
	/// </summary>
	public class same_guid_question : Form
	{
		public const int keepBoth = 0;
		public const int keepOld = 1;
		public const int keepNew = 2;
		public int answer = keepOld;
		private System.Windows.Forms.Label message;
		private System.Windows.Forms.Button keepBothVersions;
		private System.Windows.Forms.Button keepOldVersion;
		private System.Windows.Forms.Button keepNewVersion;
		public System.Windows.Forms.CheckBox applyToAll;

		public same_guid_question(string title)
		{
			InitializeComponent();
			message.Text += "\n\n" + title;
		}

		private void InitializeComponent()
		{
			merge_feeds_language lang = new merge_feeds_language(new config_info().getUsedLanguageID());
			this.message = new System.Windows.Forms.Label();
			this.keepBothVersions = new System.Windows.Forms.Button();
			this.keepOldVersion = new System.Windows.Forms.Button();
			this.keepNewVersion = new System.Windows.Forms.Button();
			this.applyToAll = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// message
			// 
			this.message.Location = new System.Drawing.Point(12, 9);
			this.message.Name = "message";
			this.message.Size = new System.Drawing.Size(416, 75);
			this.message.Text = lang.sameGUIDMessage;
			// 
			// keepBothVersions
			// 
			this.keepBothVersions.Location = new System.Drawing.Point(12, 90);
			this.keepBothVersions.Name = "keepBothVersions";
			this.keepBothVersions.Size = new System.Drawing.Size(134, 36);
			this.keepBothVersions.TabIndex = 0;
			this.keepBothVersions.Text = lang.keepBothVersions;
			this.keepBothVersions.UseVisualStyleBackColor = true;
			this.keepBothVersions.Click += new System.EventHandler(this.AnswerClick);
			// 
			// keepOldVersion
			// 
			this.keepOldVersion.Location = new System.Drawing.Point(153, 90);
			this.keepOldVersion.Name = "keepOldVersion";
			this.keepOldVersion.Size = new System.Drawing.Size(134, 36);
			this.keepOldVersion.TabIndex = 1;
			this.keepOldVersion.Text = lang.keepOldVersion;
			this.keepOldVersion.UseVisualStyleBackColor = true;
			this.keepOldVersion.Click += new System.EventHandler(this.AnswerClick);
			// 
			// keepNewVersion
			// 
			this.keepNewVersion.Location = new System.Drawing.Point(294, 90);
			this.keepNewVersion.Name = "keepNewVersion";
			this.keepNewVersion.Size = new System.Drawing.Size(134, 36);
			this.keepNewVersion.TabIndex = 2;
			this.keepNewVersion.Text = lang.keepNewVersion;
			this.keepNewVersion.UseVisualStyleBackColor = true;
			this.keepNewVersion.Click += new System.EventHandler(this.AnswerClick);
			// 
			// applyToAll
			// 
			this.applyToAll.Location = new System.Drawing.Point(12, 134);
			this.applyToAll.Name = "applyToAll";
			this.applyToAll.Size = new System.Drawing.Size(416, 20);
			this.applyToAll.TabIndex = 3;
			this.applyToAll.Text = lang.applyToAll;
			// 
			// same_guid_question
			// 
			this.ClientSize = new System.Drawing.Size(440, 164);
			this.Controls.Add(this.message);
			this.Controls.Add(this.keepBothVersions);
			this.Controls.Add(this.keepOldVersion);
			this.Controls.Add(this.keepNewVersion);
			this.Controls.Add(this.applyToAll);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "same_guid_question";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = lang.replaceAnEntry;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// keepOldVersion lands in the else branch; setting DialogResult closes the modal window so
		/// the caller can read answer and applyToAll.
		/// </summary>
		private void AnswerClick(object sender, EventArgs e)
		{
			if(sender == keepBothVersions)
			{
				answer = keepBoth;
			}
			else if(sender == keepNewVersion)
			{
				answer = keepNew;
			}
			else
			{
				answer = keepOld;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
