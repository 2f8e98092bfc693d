/*
 * Edits one feed entry in a dialog whose fields are filled from feed.entries[id], while the author
 * and category suggestions come from all entries of the feed. The content goes through a
 * textEditor, either wysiwyg or simpleTextEditor depending on the config, and saving follows the
 * editor's events: finished hands over the stored HTML and enables OK, OK calls
 * prepare_for_getting_html, and readyToReturnHtml writes the fields back and closes the window.
 * Media checks run getMediaInformation on a BackgroundWorker and report on the UI thread. Optional
 * additional tags appear as one text box per declared tag and are saved through the
 * additions_eintrag object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Window to add or edit one entry of the feed. The fields hold copies of the entry's values;
	/// only OK writes them into feed.entries[id], Abort leaves the entry as it was.
	/// </summary>
	public class editAnEntry : Form
	{
		#region declaration of variables
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.TextBox titleInput;
		private System.Windows.Forms.Label linkLabel;
		private System.Windows.Forms.TextBox linkInput;
		private System.Windows.Forms.Label linkExplanation;
		private System.Windows.Forms.Label contentLabel;
		private System.Windows.Forms.Panel contentPanel;
		private System.Windows.Forms.Label pleaseWait;
		private System.Windows.Forms.Label authorLabel;
		private System.Windows.Forms.ComboBox authorInput;
		private System.Windows.Forms.GroupBox categoriesGroup;
		private System.Windows.Forms.ListBox categoryList;
		private System.Windows.Forms.ComboBox categoryInput;
		private System.Windows.Forms.Button addCategory;
		private System.Windows.Forms.Button renameCategory;
		private System.Windows.Forms.GroupBox mediaGroup;
		private System.Windows.Forms.Label mediaUrlLabel;
		private System.Windows.Forms.TextBox mediaUrl;
		private System.Windows.Forms.Button validateMedia;
		private System.Windows.Forms.Button autodetectMedia;
		private System.Windows.Forms.Label gatheringInformation;
		private System.Windows.Forms.Label mediaSizeLabel;
		private System.Windows.Forms.NumericUpDown mediaSize;
		private System.Windows.Forms.Label mediaTypeLabel;
		private System.Windows.Forms.TextBox mediaType;
		private System.Windows.Forms.Label previewLabel;
		private System.Windows.Forms.PictureBox mediaPreview;
		private System.Windows.Forms.Label previewHint;
		private System.Windows.Forms.Label guidLabel;
		private System.Windows.Forms.TextBox guidInput;
		private System.Windows.Forms.Label commentsLabel;
		private System.Windows.Forms.TextBox commentsInput;
		private System.Windows.Forms.GroupBox dateGroup;
		private System.Windows.Forms.RadioButton useCurrentDate;
		private System.Windows.Forms.RadioButton useDifferentDate;
		private System.Windows.Forms.DateTimePicker datePicker;
		private System.Windows.Forms.GroupBox additionsGroup;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button abortButton;
		private System.ComponentModel.BackgroundWorker mediaWorker;
		#endregion

		/// <summary>
		/// Index into feed.entries; both the constructor and editorReadyToReturnHtml read
		/// feed.entries[id], so it must be in range.
		/// </summary>
		private int id;
		private feed_object feed;
		/// <summary>
		/// The entry's HTML, kept until editorFinished passes it to the editor through change_html.
		/// </summary>
		private string content;
		private textEditor editor;
		/// <summary>
		/// Stays null when additions are off or the declaration is damaged; null hides
		/// additionsGroup and skips saving tag values.
		/// </summary>
		private additions_eintrag addition;
		/// <summary>
		/// Starts as an empty array, so it is never null before showAdditions replaces it.
		/// </summary>
		private TextBox[] additionInputs = new TextBox[0];
		/// <summary>
		/// Set in the constructor when reading the declaration fails; the Load handler then shows
		/// the error and closes the window once it is on screen.
		/// </summary>
		private bool declarationDamaged;
		/// <summary>
		/// Records which button started the worker, for the completed handler: true copies size and
		/// type into the fields, false only checks the file and shows a preview.
		/// </summary>
		private bool fillMediaFields;

		public editAnEntry(int id, feed_object feed, bool is_new)
		{
			this.id = id;
			this.feed = feed;
			InitializeComponent();
			language_support(is_new);
			config_info conf = new config_info();

			dotFeedLib.entry entry = feed.entries[id];
			author_suggest authors = new author_suggest();
			category_suggest categories = new category_suggest();
			// The edited entry counts too, so its own author and categories are among the
			// suggestions.
			foreach (dotFeedLib.entry e in feed.entries)
			{
				authors.author_add(e.author);
				foreach (string category in e.categories)
				{
					categories.category_add(category);
				}
			}
			authorInput.Items.AddRange(authors.get_authors());
			categoryInput.Items.AddRange(categories.get_categories());

			titleInput.Text = entry.title;
			linkInput.Text = entry.link;
			content = entry.content;
			authorInput.Text = entry.author;
			categoryList.Items.AddRange(entry.categories.ToArray());
			mediaUrl.Text = entry.enclosure_url;
			mediaSize.Value = entry.enclosure_length;
			mediaType.Text = entry.enclosure_type;
			guidInput.Text = entry.guid;
			commentsInput.Text = entry.comments;
			// a new entry gets the current date, an edited one keeps its date unless changed
			useCurrentDate.Checked = is_new;
			useDifferentDate.Checked = !is_new;
			datePicker.Value = entry.pubDate;
			datePicker.Enabled = !is_new;

			if (conf.getBoolValue("use_additions"))
			{
				try
				{
					// If the declaration cannot be read, the exception is caught below and only
					// the flag is set, leaving addition null.
					addition = feed.container.getAddition(id, feed.entries.Length);
					showAdditions();
				}
				catch (AdditionalTagsDeclarationDamagedException)
				{
					declarationDamaged = true;
				}
			}
			additionsGroup.Visible = addition != null;

			if (conf.getBoolValue("use_wysiwyg_editor"))
			{
				// The editor page is loaded from config\editor below the program folder, together
				// with the editor code of the chosen language.
				editor = new wysiwyg(Application.StartupPath + "\\config\\editor\\editor.html", conf.getUsedLanguageEditorCode());
			}
			else
			{
				editor = new simpleTextEditor();
			}
			editor.finished += new EventHandler<EventArgs>(editorFinished);
			editor.readyToReturnHtml += new EventHandler<EventArgs>(editorReadyToReturnHtml);
			contentPanel.Controls.Add(editor.init());
		}

		private void language_support(bool is_new)
		{
			config_info conf = new config_info();
			Form1_language lang = new Form1_language(conf.getUsedLanguageID());
			entryLanguage entryLang = new entryLanguage(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());

			this.Text = is_new ? lang.addAnEntry : lang.editAnEntry;
			tabPage1.Text = lang.commonSettings;
			tabPage2.Text = lang.otherSettings;
			tabPage3.Text = lang.advancedSettings;
			titleLabel.Text = entryLang.Title;
			linkLabel.Text = lang.linkToCompleteContent;
			linkExplanation.Text = lang.linkToCompleteContentExplanation;
			contentLabel.Text = lang.content;
			pleaseWait.Text = lang.pleaseWait;
			authorLabel.Text = entryLang.Author;
			categoriesGroup.Text = entryLang.Categories;
			addCategory.Text = lang.add;
			renameCategory.Text = lang.rename;
			mediaGroup.Text = lang.mediaAttachment;
			mediaUrlLabel.Text = lang.urlOfTheFile;
			validateMedia.Text = lang.validate;
			autodetectMedia.Text = lang.autodetectTypeAndSize;
			gatheringInformation.Text = lang.gatheringInformationOnMediaMessage;
			mediaSizeLabel.Text = lang.fileSizeInBytes;
			mediaTypeLabel.Text = lang.mimeType;
			previewLabel.Text = lang.previewImagesOnly;
			previewHint.Text = lang.previewImagesAvailableIf;
			guidLabel.Text = lang.guid;
			commentsLabel.Text = lang.linkToComments;
			dateGroup.Text = lang.changeDate;
			useCurrentDate.Text = lang.useCurrentDate;
			useDifferentDate.Text = lang.useDifferentDate;
			additionsGroup.Text = lang.additionalTags;
			okButton.Text = ui.OK;
			abortButton.Text = ui.Abort;
		}

		/// <summary>
		/// One field per tag of the declaration, filled with the entry's values.
		/// </summary>
		private void showAdditions()
		{
			string[] tags = addition.get_additional_attributes();
			string[] values = addition.get_additional_values();
			additionInputs = new TextBox[tags.Length];
			for (int i = 0; i < tags.Length; i++)
			{
				Label tagLabel = new Label();
				// Rows are 28 pixels apart: tag 0 sits at y 22 and tag 2 at y 78; each text box is
				// 3 pixels higher so that it lines up with its label.
				tagLabel.Location = new System.Drawing.Point(8, 22 + i * 28);
				tagLabel.Size = new System.Drawing.Size(194, 20);
				tagLabel.Text = tags[i];
				additionInputs[i] = new TextBox();
				additionInputs[i].Location = new System.Drawing.Point(202, 19 + i * 28);
				additionInputs[i].Name = "addition" + i;
				additionInputs[i].Size = new System.Drawing.Size(600, 20);
				// Requires one value per tag, in the same order as get_additional_attributes.
				additionInputs[i].Text = values[i];
				additionsGroup.Controls.Add(tagLabel);
				additionsGroup.Controls.Add(additionInputs[i]);
			}
			// The group grows with the row count: three tags give 30 + 3 * 28 = 114 pixels.
			additionsGroup.Height = 30 + tags.Length * 28;
		}

		private void EditAnEntryLoad(object sender, EventArgs e)
		{
			config_info conf = new config_info();
			if (declarationDamaged)
			{
				error_messages msg = new error_messages(conf.getUsedLanguageID());
				fehler errorWindow = new fehler("EFE-3.0-CF-OA-1", msg.EFE_3_0_CF_OA_1);
				errorWindow.ShowDialog();
				// Closing here does not return OK, so the caller sees no save and the entry stays
				// as it was.
				Close();
			}
			else if (conf.getBoolValue("display_preview_on_start") && mediaUrl.Text != "")
			{
				// Started with fill false, so an opening preview never overwrites the stored size
				// and type.
				startMediaInformation(false);
			}
		}

		private void editorFinished(object sender, EventArgs e)
		{
			// Only after the finished event does the editor get the content, the wait label
			// disappear and OK become usable, so before that nothing can be saved.
			editor.change_html(content);
			pleaseWait.Visible = false;
			okButton.Enabled = true;
		}

		private void OkButtonClick(object sender, EventArgs e)
		{
			// Disabled so a second click cannot ask again while the editor prepares; the saving
			// itself happens in editorReadyToReturnHtml.
			okButton.Enabled = false;
			editor.prepare_for_getting_html();
		}

		/// <summary>
		/// Writes every field into the entry and closes the window with OK.
		/// </summary>
		private void editorReadyToReturnHtml(object sender, EventArgs e)
		{
			dotFeedLib.entry entry = feed.entries[id];
			entry.title = titleInput.Text;
			entry.link = linkInput.Text;
			entry.content = editor.get_html();
			entry.author = authorInput.Text;
			// Cleared and refilled, so the entry ends up with exactly the list's categories in the
			// list's order.
			entry.categories.Clear();
			foreach (string category in categoryList.Items)
			{
				entry.categories.Add(category);
			}
			entry.enclosure_url = mediaUrl.Text;
			entry.enclosure_length = (long)mediaSize.Value;
			entry.enclosure_type = mediaType.Text;
			entry.guid = guidInput.Text;
			entry.comments = commentsInput.Text;
			// The current date is taken when saving, not when the window opened.
			entry.pubDate = useCurrentDate.Checked ? DateTime.Now : datePicker.Value;
			if (addition != null)
			{
				// Values follow the order of additionInputs, which showAdditions built in the
				// declaration's tag order.
				string[] values = new string[additionInputs.Length];
				for (int i = 0; i < additionInputs.Length; i++)
				{
					values[i] = additionInputs[i].Text;
				}
				addition.change_additional_values(values);
			}
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void CategoryListSelectedIndexChanged(object sender, EventArgs e)
		{
			// the selected name goes into the field, to be renamed there
			if (categoryList.SelectedIndex >= 0)
			{
				categoryInput.Text = (string)categoryList.SelectedItem;
			}
		}

		private void AddCategoryClick(object sender, EventArgs e)
		{
			// Blank names and exact duplicates are refused; the check is case-sensitive, so News
			// and news can both be added.
			if (categoryInput.Text != "" && !categoryList.Items.Contains(categoryInput.Text))
			{
				categoryList.Items.Add(categoryInput.Text);
			}
		}

		private void RenameCategoryClick(object sender, EventArgs e)
		{
			if (categoryList.SelectedIndex >= 0 && categoryInput.Text != "")
			{
				// Replaces the selected item in place, so the category keeps its position in the
				// list.
				categoryList.Items[categoryList.SelectedIndex] = categoryInput.Text;
			}
		}

		private void UseDifferentDateCheckedChanged(object sender, EventArgs e)
		{
			datePicker.Enabled = useDifferentDate.Checked;
		}

		private void ValidateMediaClick(object sender, EventArgs e)
		{
			startMediaInformation(false);
		}

		private void AutodetectMediaClick(object sender, EventArgs e)
		{
			startMediaInformation(true);
		}

		/// <summary>
		/// Fetches the file in the background; fill: write its size and MIME type into the fields.
		/// </summary>
		private void startMediaInformation(bool fill)
		{
			fillMediaFields = fill;
			gatheringInformation.Visible = true;
			validateMedia.Enabled = false;
			autodetectMedia.Enabled = false;
			// Both buttons are disabled first, so no second run can start while the worker is
			// busy; the completed handler enables them again.
			mediaWorker.RunWorkerAsync(mediaUrl.Text);
		}

		private void MediaWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			// The whole object becomes the result, and its fields are read on the UI thread in
			// MediaWorkerRunWorkerCompleted.
			e.Result = new getMediaInformation((string)e.Argument);
		}

		private void MediaWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			gatheringInformation.Visible = false;
			validateMedia.Enabled = true;
			autodetectMedia.Enabled = true;
			getMediaInformation media = (getMediaInformation)e.Result;
			// The buttons were enabled again above, so even after an error window the user can
			// retry.
			if (!media.success)
			{
				error_messages msg = new error_messages(new config_info().getUsedLanguageID());
				fehler errorWindow;
				// unreachable and notValid each have their own error code; every other error falls
				// through to EFE-3.0-BE-AS-3.
				if (media.error == getMediaInformation.mediaErrors.unreachable)
				{
					errorWindow = new fehler("EFE-3.0-BE-AS-1", msg.EFE_3_0_BE_AS_1);
				}
				else if (media.error == getMediaInformation.mediaErrors.notValid)
				{
					errorWindow = new fehler("EFE-3.0-BE-AS-2", msg.EFE_3_0_BE_AS_2);
				}
				else
				{
					errorWindow = new fehler("EFE-3.0-BE-AS-3", msg.EFE_3_0_BE_AS_3);
				}
				errorWindow.ShowDialog();
				return;
			}
			// Only image types get a preview, from the local temporary copy; for example,
			// image/png is shown, while audio/mpeg leaves the preview box as it was.
			if (media.MimeType.StartsWith("image/"))
			{
				mediaPreview.ImageLocation = media.localTemp;
			}
			if (fillMediaFields)
			{
				// Written only for autodetect; validate leaves the user's size and type as they
				// are.
				mediaSize.Value = media.FileSize;
				mediaType.Text = media.MimeType;
			}
		}

		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.titleLabel = new System.Windows.Forms.Label();
			this.titleInput = new System.Windows.Forms.TextBox();
			this.linkLabel = new System.Windows.Forms.Label();
			this.linkInput = new System.Windows.Forms.TextBox();
			this.linkExplanation = new System.Windows.Forms.Label();
			this.contentLabel = new System.Windows.Forms.Label();
			this.contentPanel = new System.Windows.Forms.Panel();
			this.pleaseWait = new System.Windows.Forms.Label();
			this.authorLabel = new System.Windows.Forms.Label();
			this.authorInput = new System.Windows.Forms.ComboBox();
			this.categoriesGroup = new System.Windows.Forms.GroupBox();
			this.categoryList = new System.Windows.Forms.ListBox();
			this.categoryInput = new System.Windows.Forms.ComboBox();
			this.addCategory = new System.Windows.Forms.Button();
			this.renameCategory = new System.Windows.Forms.Button();
			this.mediaGroup = new System.Windows.Forms.GroupBox();
			this.mediaUrlLabel = new System.Windows.Forms.Label();
			this.mediaUrl = new System.Windows.Forms.TextBox();
			this.validateMedia = new System.Windows.Forms.Button();
			this.autodetectMedia = new System.Windows.Forms.Button();
			this.gatheringInformation = new System.Windows.Forms.Label();
			this.mediaSizeLabel = new System.Windows.Forms.Label();
			this.mediaSize = new System.Windows.Forms.NumericUpDown();
			this.mediaTypeLabel = new System.Windows.Forms.Label();
			this.mediaType = new System.Windows.Forms.TextBox();
			this.previewLabel = new System.Windows.Forms.Label();
			this.mediaPreview = new System.Windows.Forms.PictureBox();
			this.previewHint = new System.Windows.Forms.Label();
			this.guidLabel = new System.Windows.Forms.Label();
			this.guidInput = new System.Windows.Forms.TextBox();
			this.commentsLabel = new System.Windows.Forms.Label();
			this.commentsInput = new System.Windows.Forms.TextBox();
			this.dateGroup = new System.Windows.Forms.GroupBox();
			this.useCurrentDate = new System.Windows.Forms.RadioButton();
			this.useDifferentDate = new System.Windows.Forms.RadioButton();
			this.datePicker = new System.Windows.Forms.DateTimePicker();
			this.additionsGroup = new System.Windows.Forms.GroupBox();
			this.okButton = new System.Windows.Forms.Button();
			this.abortButton = new System.Windows.Forms.Button();
			this.mediaWorker = new System.ComponentModel.BackgroundWorker();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(1024, 780);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1: title, link and content
			// 
			this.tabPage1.Controls.Add(this.titleLabel);
			this.tabPage1.Controls.Add(this.titleInput);
			this.tabPage1.Controls.Add(this.linkLabel);
			this.tabPage1.Controls.Add(this.linkInput);
			this.tabPage1.Controls.Add(this.linkExplanation);
			this.tabPage1.Controls.Add(this.contentLabel);
			this.tabPage1.Controls.Add(this.contentPanel);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.TabIndex = 0;
			this.titleLabel.Location = new System.Drawing.Point(8, 11);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(194, 20);
			this.titleInput.Location = new System.Drawing.Point(202, 8);
			this.titleInput.Name = "titleInput";
			this.titleInput.Size = new System.Drawing.Size(800, 20);
			this.titleInput.TabIndex = 1;
			this.linkLabel.Location = new System.Drawing.Point(8, 37);
			this.linkLabel.Name = "linkLabel";
			this.linkLabel.Size = new System.Drawing.Size(194, 20);
			this.linkInput.Location = new System.Drawing.Point(202, 34);
			this.linkInput.Name = "linkInput";
			this.linkInput.Size = new System.Drawing.Size(800, 20);
			this.linkInput.TabIndex = 2;
			this.linkExplanation.Location = new System.Drawing.Point(202, 57);
			this.linkExplanation.Name = "linkExplanation";
			this.linkExplanation.Size = new System.Drawing.Size(800, 20);
			this.contentLabel.Location = new System.Drawing.Point(8, 80);
			this.contentLabel.Name = "contentLabel";
			this.contentLabel.Size = new System.Drawing.Size(194, 20);
			// the editor's control is added below pleaseWait, which hides until the editor is ready
			this.contentPanel.Controls.Add(this.pleaseWait);
			this.contentPanel.Location = new System.Drawing.Point(0, 100);
			this.contentPanel.Name = "contentPanel";
			this.contentPanel.Size = new System.Drawing.Size(1016, 650);
			this.contentPanel.TabIndex = 3;
			this.pleaseWait.Location = new System.Drawing.Point(10, 3);
			this.pleaseWait.Name = "pleaseWait";
			this.pleaseWait.Size = new System.Drawing.Size(400, 20);
			// 
			// tabPage2: author, categories and media attachment
			// 
			this.tabPage2.Controls.Add(this.authorLabel);
			this.tabPage2.Controls.Add(this.authorInput);
			this.tabPage2.Controls.Add(this.categoriesGroup);
			this.tabPage2.Controls.Add(this.mediaGroup);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.TabIndex = 1;
			this.authorLabel.Location = new System.Drawing.Point(8, 11);
			this.authorLabel.Name = "authorLabel";
			this.authorLabel.Size = new System.Drawing.Size(194, 20);
			this.authorInput.Location = new System.Drawing.Point(202, 8);
			this.authorInput.Name = "authorInput";
			this.authorInput.Size = new System.Drawing.Size(400, 21);
			this.authorInput.TabIndex = 1;
			this.categoriesGroup.Controls.Add(this.categoryList);
			this.categoriesGroup.Controls.Add(this.categoryInput);
			this.categoriesGroup.Controls.Add(this.addCategory);
			this.categoriesGroup.Controls.Add(this.renameCategory);
			this.categoriesGroup.Location = new System.Drawing.Point(8, 40);
			this.categoriesGroup.Name = "categoriesGroup";
			this.categoriesGroup.Size = new System.Drawing.Size(1000, 200);
			this.categoriesGroup.TabIndex = 2;
			this.categoryList.Location = new System.Drawing.Point(8, 20);
			this.categoryList.Name = "categoryList";
			this.categoryList.Size = new System.Drawing.Size(300, 170);
			this.categoryList.TabIndex = 0;
			this.categoryList.SelectedIndexChanged += new System.EventHandler(this.CategoryListSelectedIndexChanged);
			this.categoryInput.Location = new System.Drawing.Point(320, 20);
			this.categoryInput.Name = "categoryInput";
			this.categoryInput.Size = new System.Drawing.Size(300, 21);
			this.categoryInput.TabIndex = 1;
			this.addCategory.Location = new System.Drawing.Point(320, 50);
			this.addCategory.Name = "addCategory";
			this.addCategory.Size = new System.Drawing.Size(145, 28);
			this.addCategory.TabIndex = 2;
			this.addCategory.Click += new System.EventHandler(this.AddCategoryClick);
			this.renameCategory.Location = new System.Drawing.Point(475, 50);
			this.renameCategory.Name = "renameCategory";
			this.renameCategory.Size = new System.Drawing.Size(145, 28);
			this.renameCategory.TabIndex = 3;
			this.renameCategory.Click += new System.EventHandler(this.RenameCategoryClick);
			this.mediaGroup.Controls.Add(this.mediaUrlLabel);
			this.mediaGroup.Controls.Add(this.mediaUrl);
			this.mediaGroup.Controls.Add(this.validateMedia);
			this.mediaGroup.Controls.Add(this.autodetectMedia);
			this.mediaGroup.Controls.Add(this.gatheringInformation);
			this.mediaGroup.Controls.Add(this.mediaSizeLabel);
			this.mediaGroup.Controls.Add(this.mediaSize);
			this.mediaGroup.Controls.Add(this.mediaTypeLabel);
			this.mediaGroup.Controls.Add(this.mediaType);
			this.mediaGroup.Controls.Add(this.previewLabel);
			this.mediaGroup.Controls.Add(this.mediaPreview);
			this.mediaGroup.Controls.Add(this.previewHint);
			this.mediaGroup.Location = new System.Drawing.Point(8, 250);
			this.mediaGroup.Name = "mediaGroup";
			this.mediaGroup.Size = new System.Drawing.Size(1000, 400);
			this.mediaGroup.TabIndex = 3;
			this.mediaUrlLabel.Location = new System.Drawing.Point(8, 22);
			this.mediaUrlLabel.Name = "mediaUrlLabel";
			this.mediaUrlLabel.Size = new System.Drawing.Size(194, 20);
			this.mediaUrl.Location = new System.Drawing.Point(202, 19);
			this.mediaUrl.Name = "mediaUrl";
			this.mediaUrl.Size = new System.Drawing.Size(600, 20);
			this.mediaUrl.TabIndex = 0;
			this.validateMedia.Location = new System.Drawing.Point(202, 45);
			this.validateMedia.Name = "validateMedia";
			this.validateMedia.Size = new System.Drawing.Size(150, 28);
			this.validateMedia.TabIndex = 1;
			this.validateMedia.Click += new System.EventHandler(this.ValidateMediaClick);
			this.autodetectMedia.Location = new System.Drawing.Point(362, 45);
			this.autodetectMedia.Name = "autodetectMedia";
			this.autodetectMedia.Size = new System.Drawing.Size(320, 28);
			this.autodetectMedia.TabIndex = 2;
			this.autodetectMedia.Click += new System.EventHandler(this.AutodetectMediaClick);
			this.gatheringInformation.Location = new System.Drawing.Point(202, 78);
			this.gatheringInformation.Name = "gatheringInformation";
			this.gatheringInformation.Size = new System.Drawing.Size(780, 32);
			this.gatheringInformation.Visible = false;
			this.mediaSizeLabel.Location = new System.Drawing.Point(8, 118);
			this.mediaSizeLabel.Name = "mediaSizeLabel";
			this.mediaSizeLabel.Size = new System.Drawing.Size(194, 20);
			this.mediaSize.Location = new System.Drawing.Point(202, 115);
			this.mediaSize.Maximum = new decimal(long.MaxValue);
			this.mediaSize.Name = "mediaSize";
			this.mediaSize.Size = new System.Drawing.Size(200, 20);
			this.mediaSize.TabIndex = 3;
			this.mediaTypeLabel.Location = new System.Drawing.Point(8, 146);
			this.mediaTypeLabel.Name = "mediaTypeLabel";
			this.mediaTypeLabel.Size = new System.Drawing.Size(194, 20);
			this.mediaType.Location = new System.Drawing.Point(202, 143);
			this.mediaType.Name = "mediaType";
			this.mediaType.Size = new System.Drawing.Size(300, 20);
			this.mediaType.TabIndex = 4;
			this.previewLabel.Location = new System.Drawing.Point(8, 176);
			this.previewLabel.Name = "previewLabel";
			this.previewLabel.Size = new System.Drawing.Size(194, 20);
			this.mediaPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mediaPreview.Location = new System.Drawing.Point(202, 176);
			this.mediaPreview.Name = "mediaPreview";
			this.mediaPreview.Size = new System.Drawing.Size(300, 200);
			this.mediaPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.previewHint.Location = new System.Drawing.Point(512, 176);
			this.previewHint.Name = "previewHint";
			this.previewHint.Size = new System.Drawing.Size(470, 60);
			// 
			// tabPage3: GUID, comments, date and additional tags
			// 
			this.tabPage3.Controls.Add(this.guidLabel);
			this.tabPage3.Controls.Add(this.guidInput);
			this.tabPage3.Controls.Add(this.commentsLabel);
			this.tabPage3.Controls.Add(this.commentsInput);
			this.tabPage3.Controls.Add(this.dateGroup);
			this.tabPage3.Controls.Add(this.additionsGroup);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.TabIndex = 2;
			this.guidLabel.Location = new System.Drawing.Point(8, 11);
			this.guidLabel.Name = "guidLabel";
			this.guidLabel.Size = new System.Drawing.Size(194, 20);
			this.guidInput.Location = new System.Drawing.Point(202, 8);
			this.guidInput.Name = "guidInput";
			this.guidInput.Size = new System.Drawing.Size(600, 20);
			this.guidInput.TabIndex = 1;
			this.commentsLabel.Location = new System.Drawing.Point(8, 37);
			this.commentsLabel.Name = "commentsLabel";
			this.commentsLabel.Size = new System.Drawing.Size(194, 20);
			this.commentsInput.Location = new System.Drawing.Point(202, 34);
			this.commentsInput.Name = "commentsInput";
			this.commentsInput.Size = new System.Drawing.Size(600, 20);
			this.commentsInput.TabIndex = 2;
			this.dateGroup.Controls.Add(this.useCurrentDate);
			this.dateGroup.Controls.Add(this.useDifferentDate);
			this.dateGroup.Controls.Add(this.datePicker);
			this.dateGroup.Location = new System.Drawing.Point(8, 66);
			this.dateGroup.Name = "dateGroup";
			this.dateGroup.Size = new System.Drawing.Size(600, 110);
			this.dateGroup.TabIndex = 3;
			this.useCurrentDate.Location = new System.Drawing.Point(10, 20);
			this.useCurrentDate.Name = "useCurrentDate";
			this.useCurrentDate.Size = new System.Drawing.Size(400, 24);
			this.useCurrentDate.TabIndex = 0;
			this.useDifferentDate.Location = new System.Drawing.Point(10, 48);
			this.useDifferentDate.Name = "useDifferentDate";
			this.useDifferentDate.Size = new System.Drawing.Size(400, 24);
			this.useDifferentDate.TabIndex = 1;
			this.useDifferentDate.CheckedChanged += new System.EventHandler(this.UseDifferentDateCheckedChanged);
			this.datePicker.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
			this.datePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.datePicker.Location = new System.Drawing.Point(30, 76);
			this.datePicker.Name = "datePicker";
			this.datePicker.Size = new System.Drawing.Size(250, 20);
			this.datePicker.TabIndex = 2;
			this.additionsGroup.Location = new System.Drawing.Point(8, 186);
			this.additionsGroup.Name = "additionsGroup";
			this.additionsGroup.Size = new System.Drawing.Size(1000, 100);
			this.additionsGroup.TabIndex = 4;
			// 
			// okButton: enabled once the editor holds the content
			// 
			this.okButton.Enabled = false;
			this.okButton.Location = new System.Drawing.Point(836, 796);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(95, 28);
			this.okButton.TabIndex = 1;
			this.okButton.Click += new System.EventHandler(this.OkButtonClick);
			this.abortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.abortButton.Location = new System.Drawing.Point(937, 796);
			this.abortButton.Name = "abortButton";
			this.abortButton.Size = new System.Drawing.Size(95, 28);
			this.abortButton.TabIndex = 2;
			this.mediaWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MediaWorkerDoWork);
			this.mediaWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MediaWorkerRunWorkerCompleted);
			// 
			// editAnEntry
			// 
			this.CancelButton = this.abortButton;
			this.ClientSize = new System.Drawing.Size(1040, 832);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.abortButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "editAnEntry";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.EditAnEntryLoad);
		}
	}
}
