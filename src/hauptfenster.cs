/*
 * Runs the main editing window for one feed at a time. It keeps the open feed in aktuelle_datei,
 * copies its channel fields into text boxes and its entries into a list view, and copies the text
 * boxes back into the feed object before saving, exporting or uploading. Opening from a dialog,
 * the command line or the network goes through load_do, which first closes the current feed and
 * then rebuilds the history and the form. Edits flow through anders_gemacht, which writes the form
 * into the feed object, marks it savable and pushes an RSS snapshot that undo and redo later read
 * back. The is_loading flag keeps the code's own filling of controls from counting as edits. Two
 * background workers check for updates and check a linked image, and they send every UI change
 * back to the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Skybound.Gecko;
using dotFeedLib;
using System.IO;
using System.ComponentModel;
using System.Xml;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Das Hauptfenster dient als Hauptschnittstelle für den Umgang mit dem Feedreader
	/// </summary>
	public partial class hauptfenster : System.Windows.Forms.Form
	{
		/// <summary>
		/// The feed being edited. It is null while no file is open, is set by load_do and newFile,
		/// and is cleared by closeFile.
		/// </summary>
		feed_object aktuelle_datei;
		/// <summary>
		/// Undo and redo steps stored as RSS XML strings. It is recreated after every load, new
		/// file and save, so that state becomes the oldest step.
		/// </summary>
		private history hist;
		/// <summary>
		/// Set by fehler when an error also closed the file. newFile reads it to tell whether
		/// building the new feed object failed.
		/// </summary>
		public bool fehler_aufgetreten;
		/// <summary>
		/// True while code fills or clears the controls. anders_gemacht returns at once during that
		/// time, so TextChanged and SelectedIndexChanged events add no history steps.
		/// </summary>
		private bool is_loading;
		/// <summary>
		/// Set by the first text-box edit and cleared by Timer4Tick 5000 ms later.
		/// </summary>
		private bool is_locked;
		private bool canSaveInternal;
		private bool canSaveAsInternal;
		/// <summary>
		/// Read after the network_open dialog closes. When it is true, openViaNetUri is passed to
		/// lade_net.
		/// </summary>
		public bool openRequestedOpenViaNet;
		public string openViaNetUri;
		
		/// <summary>
		/// Unlocks the tabs and every open-file action after a load or a new file. Save stays
		/// disabled when enable_speichern is false, because nothing has changed yet.
		/// </summary>
		private void opened(bool enable_speichern)
		{
			tabControl1.Enabled = true;
			canSave = enable_speichern;
			canSaveAs = true;
			config_info conf = new config_info();
			// RunWorkerAsync throws InvalidOperationException on a worker that is still busy, so
			// an image check already running is not started again.
			if(conf.getBoolValue("display_preview_on_start") && !backgroundWorker2.IsBusy)
			{
				backgroundWorker2.RunWorkerAsync();
			}
		}
		
		/// <summary>
		/// Setting this property enables or disables the toolbar save button and the Save menu item
		/// together with the flag, so the two controls always match it.
		/// </summary>
		private bool canSave {
			get{
				return canSaveInternal;
			}
			set {
				toolStripButton2.Enabled = value;
				speichernToolStripMenuItem.Enabled = value;
				canSaveInternal = value;
			}
		}
		
		/// <summary>
		/// Covers the actions that need an open feed but no unsaved changes: save as, close,
		/// export, FTP upload, search and replace, the category tools, merging and GUIDs. Header
		/// and footer is not included; updateEntryList enables it only when entries exist.
		/// </summary>
		private bool canSaveAs {
			get{
				return canSaveAsInternal;
			}
			set {
				button_save_as.Enabled = value;
				speichernUnterToolStripMenuItem.Enabled = value;
				add_guids.Enabled = value;
				toolStripButton3.Enabled = value;
				schliessenToolStripMenuItem.Enabled = value;
				export.Enabled = value;
				dateiExportierenToolStripMenuItem.Enabled = value;
				uploadButton.Enabled = value;
				dateiUeberFTPHochladenToolStripMenuItem.Enabled = value;
				suchen_ersetzen_button.Enabled = value;
				suchenUndErsetzenToolStripMenuItem.Enabled = value;
				kategorieUmbenennenToolStripMenuItem.Enabled = value;
				kategorie_loeschen.Enabled = value;
				merge_feeds.Enabled = value;
				canSaveAsInternal = value;
			}
		}
		
		public hauptfenster()
		{
			// Shows a warning box whenever the runtime's major version is anything other than 2.
			// Startup then continues as normal.
			if(Environment.Version.Major != 2)
			{
				MessageBox.Show("Easy Feed is currently running on the .NET-Framework 4.0.\r\n There are quite a lot of problems when using this version of the framework. Please download .NET Framework 3.5 SP1 from Microsoft and restart Easy Feed Editor.");
			}
			// when this is the first time the user uses the program, we have to restore the configuration files
			checkForExistingConfig();
			
			//
			// Der Konstruktor der Klasse.
			//
			InitializeComponent();
			// The list view handlers are attached here, after InitializeComponent has created the
			// control.
			entries.MouseDown += new MouseEventHandler(entries_down);
			entries.DoubleClick += new EventHandler(entries_double);
			entries.KeyDown += new KeyEventHandler(EntriesKeyDown);
			
			// first start wizard: this will only be opened when the user starts the program for the first time 
			config_info conf = new config_info();
			// already_started is written before either dialog is shown, so the two first-start
			// windows appear only once, even if the program ends while they are open.
			if(!conf.getBoolValue("already_started"))
			{
				// Easy Feed Editor has been started for the first time
				// set "already started" to true
				conf.update_value("already_started","true");
				
				// now we can open a first start information window
				settings_first_start msg = new settings_first_start();
				msg.ShowDialog();
				
				// and the first start settings window
				settings_first_start_2 settings_window = new settings_first_start_2();
				settings_window.ShowDialog();
			}
			
			// hauptfensterClose runs before the window closes and offers to save unsaved changes.
			SizeChanged += new EventHandler(OnSizeChanged);
			Closing += new System.ComponentModel.CancelEventHandler(hauptfensterClose);
			
			// Both calls read the configuration, so they must run after InitializeComponent has
			// created the controls they relabel or move.
			language_support();
			showInformationForExperts(conf.getBoolValue("enable_expert_info"));
			
			// in case of we want to open a file via commandline , use it
			if(Environment.GetCommandLineArgs().Length > 1)
			{
				// open this file
				lade_kommandozeile(Environment.GetCommandLineArgs()[1]);
			}
			
		}
		
		/// <summary>
		/// Restores the default settings when the marker file "is.set" is missing from the
		/// configuration folder. This check runs only on installed Windows copies, never on Linux
		/// or in portable mode.
		/// </summary>
		public void checkForExistingConfig()
		{
			if(!config_helper_class.is_linux() && !config_helper_class.is_portable())
			{
				string marker = config_helper_class.path_of_config() + "is.set";
				if(!File.Exists(marker))
				{
					restoreSettings.restore();
				}
			}
		}
		
		/// <summary>
		/// A command-line argument is treated as a local file, so a later Save writes straight back
		/// to it.
		/// </summary>
		private void lade_kommandozeile(string str)
		{
			load_do(str, true);
		}
		
		/// <summary>
		/// Closes the current feed first, and a Cancel in the save prompt aborts the load. Each of
		/// the five listed load exceptions shows its own error code and closes the file through
		/// fehler. Any other exception goes to the caller.
		/// </summary>
		private void load_do(string filename, bool is_file)
		{
			if(!closeFile(true))
			{
				return;
			}
			try
			{
				aktuelle_datei = new feed_object(filename);
				// The new history starts from the RSS form of the feed, whatever format was
				// loaded, because every later snapshot is also taken as RSS.
				hist = new history(aktuelle_datei.compose_xml(feedTypes.rss));
				form_aktualisieren();
				// opened(false) leaves Save disabled until the first edit.
				opened(false);
				// Decides what Save does later. true writes back to filename; false, as for a
				// network URL, sends the first Save to the Save-as dialog.
				aktuelle_datei.canSaveToCurrentPath = is_file;
				setWindowTitle(filename);
			}
			catch(FileTypeNotSupportedException)
			{
				error_messages msg = new error_messages(new config_info().getUsedLanguageID());
				this.fehler("EFE-3.0-M-L-1", msg.EFE_3_0_M_L_1, true);
			}
			catch(UnableToReachUrlExcepetion)
			{
				error_messages msg = new error_messages(new config_info().getUsedLanguageID());
				this.fehler("EFE-3.0-M-L-2", msg.EFE_3_0_M_L_2, true);
			}
			catch(NotFileNeitherUrlExcepetion)
			{
				error_messages msg = new error_messages(new config_info().getUsedLanguageID());
				this.fehler("EFE-3.0-M-L-3", msg.EFE_3_0_M_L_3, true);
			}
			catch(NotValidXmlFileException)
			{
				error_messages msg = new error_messages(new config_info().getUsedLanguageID());
				this.fehler("EFE-3.0-M-L-4", msg.EFE_3_0_M_L_4, true);
			}
			catch(AdditionalTagsDeclarationDamagedException)
			{
				error_messages msg = new error_messages(new config_info().getUsedLanguageID());
				this.fehler("EFE-3.0-M-LA-1", msg.EFE_3_0_M_LA_1, true);
			}
		}
		
		/// <summary>
		/// Cancelling the dialog leaves the current feed open and unchanged.
		/// </summary>
		private void lade()
		{
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				load_do(openFileDialog1.FileName, true);
			}
		}
		
		/// <summary>
		/// Passes false, so a feed loaded from the network is first saved through the Save-as
		/// dialog.
		/// </summary>
		public void lade_net(string fileName)
		{
			load_do(fileName, false);
		}
		
		/// <summary>
		/// Saves to the feed's current path in its current format. The steps run in this order:
		/// GUIDs if automatic, generator, form fields, write, new history base, refreshed form.
		/// Undo therefore cannot go back past the saved state.
		/// </summary>
		private void speichern()
		{
			config_info conf = new config_info();
			MainForm_language lang = new MainForm_language(conf.getUsedLanguageID());
			zeige_ladend(lang.fileIsBeingSaved);
			if(conf.getBoolValue("automatic_guid"))
			{
				aktuelle_datei.add_guids();
			}
			updateGenerator();
			// Copies the text boxes into the feed object so the written XML contains typing that
			// the 5000 ms lock kept out of anders_gemacht.
			writeChangesToFeedObject();
			writeFeed(aktuelle_datei.path, aktuelle_datei.feedType);
			hist = new history(aktuelle_datei.compose_xml(feedTypes.rss));
			form_aktualisieren();
			// canSave is cleared only after writeFeed returns. If writing throws, the feed stays
			// marked as unsaved.
			canSave = false;
			info_language info = new info_language(conf.getUsedLanguageID());
			zeige_info(info.fileSuccesfullySaved);
		}
		
		public void writeFeed(string path, feedTypes type)
		{
			// File.CreateText creates the file or truncates an existing one and writes UTF-8.
			// Errors such as a missing folder or a locked file are not caught here.
			StreamWriter writer = File.CreateText(path);
			writer.Write(aktuelle_datei.compose_xml(type));
			writer.Close();
		}
		
		/// <summary>
		/// Asks for a path, chooses the format from the extension, writes the feed, and then makes
		/// that path and format the current ones for later plain saves.
		/// </summary>
		public void speichern_unter()
		{
			DialogResult result = saveFileDialog1.ShowDialog();
			string fileName = saveFileDialog1.FileName;
			// A cancelled dialog or an empty name returns before anything is written.
			if(result != DialogResult.OK || fileName == "")
			{
				return;
			}
			feedTypes type;
			// Only the ".atom" ending gives Atom, and the check is case-sensitive. "feed.xml",
			// "feed.rss" and "feed.ATOM" are all saved as RSS.
			if(fileName.EndsWith(".atom"))
			{
				type = feedTypes.atom;
			}
			else
			{
				type = feedTypes.rss;
			}
			config_info conf = new config_info();
			MainForm_language lang = new MainForm_language(conf.getUsedLanguageID());
			zeige_ladend(lang.fileIsBeingSaved);
			if(conf.getBoolValue("automatic_guid"))
			{
				aktuelle_datei.add_guids();
			}
			updateGenerator();
			writeChangesToFeedObject();
			writeFeed(fileName, type);
			// From here on, Save writes to this file in this format.
			aktuelle_datei.path = fileName;
			aktuelle_datei.changeFormat(type);
			aktuelle_datei.canSaveToCurrentPath = true;
			canSave = false;
			hist = new history(aktuelle_datei.compose_xml(feedTypes.rss));
			form_aktualisieren();
			info_language info = new info_language(conf.getUsedLanguageID());
			if(type == feedTypes.atom)
			{
				zeige_info(info.fileSuccesfullySavedATOM);
			}
			else
			{
				zeige_info(info.fileSuccesfullySaved);
			}
			setWindowTitle(fileName);
		}
		
		/// <summary>
		/// Copies the form into the feed object before the export dialog reads it.
		/// </summary>
		public void speichern_export_html()
		{
			updateGenerator();
			writeChangesToFeedObject();
			export_html exportWindow = new export_html(aktuelle_datei, this);
			exportWindow.ShowDialog();
		}
		
		/// <summary>
		/// Sets the generator to the tool's name in the current UI language, but only when
		/// write_efe_as_generator is on. Otherwise the loaded generator stays as it is.
		/// </summary>
		private void updateGenerator()
		{
			config_info conf = new config_info();
			if(conf.getBoolValue("write_efe_as_generator"))
			{
				someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
				aktuelle_datei.generator = ui.nameOfTool;
			}
		}
		
		private void entries_down(object sender, MouseEventArgs e)
		{
			try
			{
				// Selects the row under the pointer for any mouse button, so a right-click opens
				// the context menu for that row. Over empty space, Item is null and the resulting
				// exception is swallowed, so the old selection stays.
				entries.HitTest(e.Location).Item.Selected = true;
			}
			catch(Exception)
			{
				// clicked beside an entry
			}
		}
		
		private void entries_double(object sender, EventArgs e)
		{
			if(entries.SelectedIndices.Count > 0)
			{
				openForEditing(entries.SelectedIndices[0], false);
			}
		}
		
		/// <summary>
		/// Sets every visible caption from the language classes for the configured language ID.
		/// </summary>
		public void language_support()
		{
			config_info conf = new config_info();
			MainForm_language lang = new MainForm_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			efeComponentsLanguage efe = new efeComponentsLanguage(conf.getUsedLanguageID());
			entryLanguage entryLang = new entryLanguage(conf.getUsedLanguageID());
			Form1_language form1Lang = new Form1_language(conf.getUsedLanguageID());
			
			// An empty string makes setWindowTitle show only the tool name.
			setWindowTitle("");
			toolStripMenuItem1.Text = lang.file;
			neuToolStripMenuItem.Text = ui.New;
			oeffnenToolStripMenuItem.Text = lang.open;
			speichernToolStripMenuItem.Text = ui.Save;
			speichernUnterToolStripMenuItem.Text = lang.saveAs;
			schliessenToolStripMenuItem.Text = lang.closeFile;
			toolStripMenuItem2.Text = lang.extra;
			dateiUebersNetzwerkOeffnenToolStripMenuItem.Text = ui.openViaNet;
			dateiExportierenToolStripMenuItem.Text = lang.exportHTML;
			dateiUeberFTPHochladenToolStripMenuItem.Text = lang.uploadViaFTP;
			suchenUndErsetzenToolStripMenuItem.Text = ui.SearchAndReplace;
			headerUndFooterToolStripMenuItem.Text = efe.addHeaderAndFooter;
			kategorieUmbenennenToolStripMenuItem.Text = lang.renameCategory;
			servermanagerToolStripMenuItem.Text = efe.Servermanager;
			einstellungenToolStripMenuItem.Text = ui.Settings;
			infoToolStripMenuItem.Text = lang.about;
			neue_datei.Text = lang.newFile;
			toolStripButton1.Text = lang.openAFile;
			toolStripButton2.Text = ui.Save;
			button_save_as.Text = lang.saveAs;
			toolStripButton3.Text = lang.closeFile;
			suchen_ersetzen_button.Text = ui.SearchAndReplace;
			export.Text = lang.exportFileToHTML;
			uploadButton.Text = lang.uploadFileViaFTP;
			tabPage1.Text = lang.commonSettings;
			tabPage2.Text = lang.entries;
			label2.Text = lang.title;
			label3.Text = lang.linkToSite;
			label4.Text = lang.shortDescription;
			label5.Text = lang.languageCode;
			selbst_eintragen.Text = lang.enterLanguageCodeYourself;
			neu.Text = lang.newEntry;
			neuerEintragToolStripMenuItem.Text = lang.newEntry;
			eintragBearbeitenToolStripMenuItem.Text = lang.editEntry;
			eintragLoeschenToolStripMenuItem.Text = lang.deleteEntry;
			label9.Text = lang.usedRSS;
			expertsTab.Text = lang.informationForExperts;
			label6.Text = lang.copyright;
			kategorie_loeschen.Text = lang.deleteCategory;
			add_guids.Text = lang.addMissingGUIDs;
			hist_back.Text = lang.undo;
			hist_forward.Text = lang.redo;
			merge_feeds.Text = lang.mergeFeeds;
			duplicateItemToolMenuStrip.Text = lang.duplicateSelectedEntry;
			authorOfWholeFeed.Text = entryLang.Author;
			groupBox1.Text = lang.imageOrLogo;
			label8.Text = form1Lang.urlOfTheFile;
			label1.Text = lang.aspectRatioMessage;
			labelLinkSelf.Text = lang.linkToFeedItself;
			
			// guids are only added by hand when this is not done automatically
			if(!conf.getBoolValue("automatic_guid"))
			{
				add_guids.Visible = true;
			}
		}
		
		private void OnSizeChanged(object sender, EventArgs e)
		{
			// When the window is maximized while the entries tab is not shown, the entries tab is
			// selected briefly and the previous tab is then selected again. Nothing happens when
			// the entries tab is already shown.
			if(WindowState == FormWindowState.Maximized && tabControl1.SelectedIndex != 1)
			{
				int selected = tabControl1.SelectedIndex;
				tabControl1.SelectedIndex = 1;
				tabControl1.SelectedIndex = selected;
			}
		}
		
		private void hauptfensterClose(object sender, CancelEventArgs e)
		{
			// Uses the no_reset overload: the prompt offers only Yes and No, and the return value
			// is not used, so the window always closes.
			closeFile(true, true);
		}
		
		/// <summary>
		/// Shows the modal error window. When closeOpenedFile is true, it then closes the feed
		/// without asking and sets fehler_aufgetreten.
		/// </summary>
		public void fehler(string code, string text, bool closeOpenedFile)
		{
			fehler errorWindow = new fehler(code, text);
			errorWindow.ShowDialog();
			if(closeOpenedFile)
			{
				closeFile(false);
				fehler_aufgetreten = true;
			}
		}
		
		/// <summary>
		/// Returns false only when the user cancels the save prompt; the feed and form are then
		/// left untouched. Yes saves, which may open Save as, and No discards. After that the feed
		/// reference is dropped, the tabs are disabled and reset clears the form.
		/// </summary>
		public bool closeFile(bool offerOptions)
		{
			if(offerOptions && canSave)
			{
				config_info conf = new config_info();
				MainForm_language lang = new MainForm_language(conf.getUsedLanguageID());
				someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
				DialogResult answer = MessageBox.Show(lang.shouldChangesBeSaved, ui.nameOfTool, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if(answer == DialogResult.Cancel)
				{
					return false;
				}
				if(answer == DialogResult.Yes)
				{
					startSavingOfferToIfNotCurrentPath();
				}
			}
			aktuelle_datei = null;
			GC.Collect();
			tabControl1.Enabled = false;
			reset();
			return true;
		}
		
		/// <summary>
		/// With no_reset false this is plain closeFile. With true it only asks Yes or No and may
		/// save, keeping the feed object and the form as they are.
		/// </summary>
		public bool closeFile(bool offerOptions, bool no_reset)
		{
			if(!no_reset)
			{
				return closeFile(offerOptions);
			}
			if(canSave)
			{
				config_info conf = new config_info();
				MainForm_language lang = new MainForm_language(conf.getUsedLanguageID());
				someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
				DialogResult answer = MessageBox.Show(lang.shouldChangesBeSaved, ui.nameOfTool, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(answer == DialogResult.Yes)
				{
					startSavingOfferToIfNotCurrentPath();
				}
			}
			return true;
		}
		
		/// <summary>
		/// Clears every field and disables the open-file actions. is_loading stays true throughout,
		/// so the TextChanged events fired by ResetText record nothing.
		/// </summary>
		public void reset()
		{
			is_loading = true;
			setWindowTitle("");
			entries.Items.Clear();
			version.ResetText();
			titel.ResetText();
			link.ResetText();
			description.ResetText();
			language.ResetText();
			language_written.ResetText();
			copyright.ResetText();
			authorOfWholeFeed_Input.ResetText();
			linkSelf.ResetText();
			enclosure_url.ResetText();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(hauptfenster));
			// Restores the placeholder image that the designer resources set for the preview.
			pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
			canSave = false;
			canSaveAs = false;
			headerUndFooterToolStripMenuItem.Enabled = false;
			changePictureSizeInfoIcon(2);
			// If the box was checked, this fires Seltene_anzeigenCheckedChanged; is_loading keeps
			// the changes it makes from reaching anders_gemacht.
			selbst_eintragen.Checked = false;
			hist_back.Enabled = false;
			hist_forward.Enabled = false;
			is_loading = false;
		}
		
		/// <summary>
		/// Fills the form from aktuelle_datei, which must not be null. is_loading is set first so
		/// that filling the fields records no history step.
		/// </summary>
		public void form_aktualisieren()
		{
			is_loading = true;
			version.Text = aktuelle_datei.rssVersion;
			titel.Text = aktuelle_datei.title;
			link.Text = aktuelle_datei.link;
			description.Text = aktuelle_datei.description;
			language_written.Text = aktuelle_datei.language;
			authorOfWholeFeed_Input.Text = aktuelle_datei.authorOfWholeFeed;
			linkSelf.Text = aktuelle_datei.linkToFeedItself;
			enclosure_url.Text = aktuelle_datei.imageUrl;
			
			// Matches the code without regard to case. "de" is changed to "de-de". An unknown code
			// such as "it" disables the combo box and shows the free-text box with the code
			// unchanged. Selecting an index that differs from the current one fires
			// LanguageSelectedIndexChanged, which writes the lowercase code back, so "DE-AT" can
			// become "de-at".
			switch(language_written.Text.ToLower())
			{
				case "de-de":
					language.SelectedIndex = 0;
					break;
				case "de":
					language.SelectedIndex = 0;
					language_written.Text = "de-de";
					break;
				case "de-at":
					language.SelectedIndex = 1;
					break;
				case "de-ch":
					language.SelectedIndex = 2;
					break;
				case "en-en":
					language.SelectedIndex = 3;
					break;
				case "en-us":
					language.SelectedIndex = 4;
					break;
				case "fr":
					language.SelectedIndex = 5;
					break;
				case "es":
					language.SelectedIndex = 6;
					break;
				case "ru":
					language.SelectedIndex = 7;
					break;
				case "pl":
					language.SelectedIndex = 8;
					break;
				case "ro":
					language.SelectedIndex = 9;
					break;
				default:
					language.Enabled = false;
					language_written.Visible = true;
					selbst_eintragen.Checked = true;
					break;
			}
			copyright.Text = aktuelle_datei.copyright;
			// updateEntryList sets is_loading back to false at its end, which also ends the guard
			// set at the top of this method.
			updateEntryList();
			doHistoryChanging();
		}
		
		/// <summary>
		/// Rebuilds the columns and rows from scratch on every call. The title column is always
		/// present; the author and date columns appear only when enabled in the settings. With
		/// author on and date off, each row holds the title and then the author.
		/// </summary>
		public void updateEntryList()
		{
			is_loading = true;
			entries.Items.Clear();
			entries.Columns.Clear();
			
			config_info conf = new config_info();
			bool showAuthor = conf.getBoolValue("entries_show_author");
			bool showDate = conf.getBoolValue("entries_show_date");
			entryLanguage entryLang = new entryLanguage(conf.getUsedLanguageID());
			MainForm_language lang = new MainForm_language(conf.getUsedLanguageID());
			
			entries.Columns.Add(entryLang.Title, 800, HorizontalAlignment.Left);
			if(showAuthor)
			{
				entries.Columns.Add(entryLang.Author, 800, HorizontalAlignment.Left);
			}
			if(showDate)
			{
				entries.Columns.Add(lang.date, 800, HorizontalAlignment.Left);
			}
			
			// Columns are first added 800 wide and then fitted: to the header text when the list
			// is empty, and to the cell content once there is at least one entry.
			ColumnHeaderAutoResizeStyle resizeStyle = ColumnHeaderAutoResizeStyle.HeaderSize;
			if(aktuelle_datei != null)
			{
				int count = aktuelle_datei.entries.Length;
				// Header and footer needs at least one entry, so it is enabled only when the count
				// is above 0.
				headerUndFooterToolStripMenuItem.Enabled = count > 0;
				for(int i = 0; i < count; i++)
				{
					ListViewItem item = entries.Items.Add(aktuelle_datei.entries[i].title);
					if(showAuthor)
					{
						item.SubItems.Add(aktuelle_datei.entries[i].author);
					}
					if(showDate)
					{
						item.SubItems.Add(aktuelle_datei.entries[i].pubDate.ToString());
					}
				}
				if(aktuelle_datei.entries.Length > 0)
				{
					resizeStyle = ColumnHeaderAutoResizeStyle.ColumnContent;
				}
			}
			foreach(ColumnHeader column in entries.Columns)
			{
				column.AutoResize(resizeStyle);
			}
			is_loading = false;
		}
		
		/// <summary>
		/// Checking the box shows the free-text code box. Unchecking maps the typed code back to a
		/// combo box entry, and an unknown code such as "it" falls back to index 3, "en-en".
		/// </summary>
		private void Seltene_anzeigenCheckedChanged(object sender, EventArgs e)
		{
			if(selbst_eintragen.Checked)
			{
				language_written.Visible = true;
				language.Enabled = false;
				return;
			}
			
			switch(language_written.Text.ToLower())
			{
				case "de-de":
					language.SelectedIndex = 0;
					break;
				case "de-at":
					language.SelectedIndex = 1;
					break;
				case "de-ch":
					language.SelectedIndex = 2;
					break;
				case "en-en":
					language.SelectedIndex = 3;
					break;
				case "en-us":
					language.SelectedIndex = 4;
					break;
				case "fr":
					language.SelectedIndex = 5;
					break;
				case "es":
					language.SelectedIndex = 6;
					break;
				case "ru":
					language.SelectedIndex = 7;
					break;
				case "pl":
					language.SelectedIndex = 8;
					break;
				case "ro":
					language.SelectedIndex = 9;
					break;
				default:
					language.SelectedIndex = 3;
					break;
			}
			if(string.IsNullOrEmpty(language_written.Text))
			{
				anders_gemacht(false);
			}
			language_written.Visible = false;
			language.Enabled = true;
		}
		
		/// <summary>
		/// Each index writes its fixed code into language_written. That fires the box's TextChanged
		/// and so anders_gemacht(true), which means picking a language counts as an edit. Index -1
		/// leaves the text unchanged.
		/// </summary>
		private void LanguageSelectedIndexChanged(object sender, EventArgs e)
		{
			switch(language.SelectedIndex)
			{
				case 0:
					language_written.Text = "de-de";
					break;
				case 1:
					language_written.Text = "de-at";
					break;
				case 2:
					language_written.Text = "de-ch";
					break;
				case 3:
					language_written.Text = "en-en";
					break;
				case 4:
					language_written.Text = "en-us";
					break;
				case 5:
					language_written.Text = "fr";
					break;
				case 6:
					language_written.Text = "es";
					break;
				case 7:
					language_written.Text = "ru";
					break;
				case 8:
					language_written.Text = "pl";
					break;
				case 9:
					language_written.Text = "ro";
					break;
			}
		}
		
		private void LoeschenClick(object sender, EventArgs e)
		{
			deleteSelectedItem();
		}
		
		/// <summary>
		/// The edit window works directly on aktuelle_datei at index id. On OK the list is rebuilt
		/// and a history step is recorded without the typing lock. Any exception shows the internal
		/// error and closes the feed.
		/// </summary>
		private void openForEditing(int id, bool is_new)
		{
			try
			{
				editAnEntry editWindow = new editAnEntry(id, aktuelle_datei, is_new);
				if(editWindow.ShowDialog() == DialogResult.OK)
				{
					updateEntryList();
					anders_gemacht(false);
				}
			}
			catch(Exception)
			{
				error_messages msg = new error_messages(new config_info().getUsedLanguageID());
				this.fehler("EFE-3.0-BE-INT-1", msg.EFE_3_0_BE_INT_1, true);
			}
		}
		
		private void BearbeitenClick(object sender, EventArgs e)
		{
			if(entries.SelectedIndices.Count > 0)
			{
				openForEditing(entries.SelectedIndices[0], false);
			}
		}
		
		/// <summary>
		/// Every change reaches the feed object, the save state and the history through this
		/// method. Dialog results pass false, so each one becomes its own history step even inside
		/// the typing window.
		/// </summary>
		public void anders_gemacht(bool checkWhetherLocked)
		{
			if(is_loading)
			{
				return;
			}
			// Calls from text boxes pass true. The first keystroke records a history step and sets
			// is_locked, and further keystrokes within timer4's 5000 ms return here. Text typed
			// during that time reaches the feed object only on a later call. Saving, HTML export
			// and the FTP upload call writeChangesToFeedObject themselves, so they still see it.
			if(is_locked && checkWhetherLocked)
			{
				return;
			}
			if(checkWhetherLocked)
			{
				// collect fast typing into one history step
				is_locked = true;
				timer4.Enabled = true;
			}
			writeChangesToFeedObject();
			canSave = true;
			// The snapshot is always RSS, whatever format the feed is saved in, because the
			// history base is built the same way.
			hist.changed(aktuelle_datei.compose_xml(feedTypes.rss));
			doHistoryChanging();
		}
		
		/// <summary>
		/// Enables undo and redo from the history's current position. For example, right after a
		/// load neither is possible and both buttons are disabled.
		/// </summary>
		private void doHistoryChanging()
		{
			hist_back.Enabled = hist.can_undo();
			hist_forward.Enabled = hist.can_redo();
		}
		
		private void ToolStripButton2Click(object sender, EventArgs e)
		{
			startSavingOfferToIfNotCurrentPath();
		}
		
		private void startSavingOfferToIfNotCurrentPath()
		{
			// canSaveToCurrentPath is false for new feeds and feeds loaded from the network, so
			// Save then opens the Save-as dialog.
			if(aktuelle_datei.canSaveToCurrentPath)
			{
				speichern();
			}
			else
			{
				speichern_unter();
			}
		}
		
		private void callAndersGemachtAfterEditingTextBox(object sender, EventArgs e)
		{
			anders_gemacht(true);
		}
		
		/// <summary>
		/// Copies only the channel fields; entries are changed on the feed object by their own
		/// dialogs. The language comes from language_written, which holds the code both for combo
		/// box choices and for typed codes. pubDate is set to the current time on every call.
		/// </summary>
		private void writeChangesToFeedObject()
		{
			aktuelle_datei.title = titel.Text;
			aktuelle_datei.link = link.Text;
			aktuelle_datei.description = description.Text;
			aktuelle_datei.language = language_written.Text;
			aktuelle_datei.copyright = copyright.Text;
			aktuelle_datei.pubDate = DateTime.Now;
			aktuelle_datei.authorOfWholeFeed = authorOfWholeFeed_Input.Text;
			aktuelle_datei.imageUrl = enclosure_url.Text;
			aktuelle_datei.linkToFeedItself = linkSelf.Text;
		}
		
		/// <summary>
		/// Builds an empty feed with the configured language code, but only after the current feed
		/// has closed. A cancelled save prompt keeps the current feed open.
		/// </summary>
		private void newFile()
		{
			if(!closeFile(true))
			{
				return;
			}
			config_info conf = new config_info();
			// a flag left by an earlier failed load must not hide the new feed
			fehler_aufgetreten = false;
			aktuelle_datei = new feed_object(true, conf.getLanguageCode());
			// If fehler_aufgetreten was set while the feed object was being built, the form is not
			// filled and the flag is cleared again.
			if(!fehler_aufgetreten)
			{
				hist = new history(aktuelle_datei.compose_xml(feedTypes.rss));
				form_aktualisieren();
				opened(false);
			}
			else
			{
				fehler_aufgetreten = false;
			}
		}
		
		private void openNewEntry()
		{
			// The history step is recorded before the entry is added, so undo returns to the list
			// without it.
			anders_gemacht(true);
			aktuelle_datei.new_entry();
			// The editor opens on index 0 with is_new set. The list is rebuilt afterwards whether
			// the dialog ended with OK or not.
			openForEditing(0, true);
			updateEntryList();
		}
		
		private void startSuchenUndErsetzen(object sender, EventArgs e)
		{
			this.suchen_ersetzen();
		}
		
		/// <summary>
		/// The search dialog changes aktuelle_datei directly. Only an OK result records a history
		/// step and refreshes the list.
		/// </summary>
		private void suchen_ersetzen()
		{
			suchen_ersetzen searchWindow = new suchen_ersetzen(aktuelle_datei);
			if(searchWindow.ShowDialog() == DialogResult.OK)
			{
				anders_gemacht(false);
				updateEntryList();
			}
		}
		
		private void InfoToolStripMenuItemClick(object sender, EventArgs e)
		{
			about aboutWindow = new about();
			aboutWindow.ShowDialog();
		}
		
		private void KategorieUmbenennenToolStripMenuItemClick(object sender, EventArgs e)
		{
			kategorie_umbenennen renameWindow = new kategorie_umbenennen(aktuelle_datei);
			try
			{
				if(renameWindow.ShowDialog() == DialogResult.OK)
				{
					anders_gemacht(false);
				}
			}
			catch(ObjectDisposedException)
			{
				// the window closed itself already
			}
		}
		
		/// <summary>
		/// Edit, delete and duplicate need a selected row; New entry is always available.
		/// </summary>
		private void ContextMenuStrip1Opening(object sender, CancelEventArgs e)
		{
			bool selected = entries.SelectedIndices.Count > 0;
			eintragBearbeitenToolStripMenuItem.Enabled = selected;
			eintragLoeschenToolStripMenuItem.Enabled = selected;
			duplicateItemToolMenuStrip.Enabled = selected;
		}
		
		private void EintragBearbeitenToolStripMenuItemClick(object sender, EventArgs e)
		{
			if(entries.SelectedIndices.Count > 0)
			{
				openForEditing(entries.SelectedIndices[0], false);
			}
		}
		
		public void ftp_upload()
		{
			updateGenerator();
			writeChangesToFeedObject();
			// Path.GetTempFileName creates an empty file for each path, and writeFeed then
			// overwrites it. The feed is written once as RSS and once as Atom, and both paths go
			// to the FTP dialog.
			string rssTemp = Path.GetTempFileName();
			string atomTemp = Path.GetTempFileName();
			writeFeed(rssTemp, feedTypes.rss);
			writeFeed(atomTemp, feedTypes.atom);
			ftp ftpWindow = new ftp(atomTemp, rssTemp, this);
			ftpWindow.ShowDialog();
		}
		
		private void EinstellungenToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				config settingsWindow = new config(this);
				settingsWindow.ShowDialog();
			}
			catch(Exception)
			{
				error_messages msg = new error_messages(new config_info().getUsedLanguageID());
				// Passes false, so an error in the settings window keeps the open feed.
				this.fehler("EFE-3.0-BE-INT-1", msg.EFE_3_0_BE_INT_1, false);
			}
		}
		
		private void HeaderUndFooterToolStripMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				header_footer headerFooterWindow = new header_footer(aktuelle_datei);
				headerFooterWindow.ShowDialog();
				// Runs after the dialog closes with any result. It passes true, so within 5000 ms
				// of a text-box edit it records nothing.
				anders_gemacht(true);
			}
			catch(Exception)
			{
				error_messages msg = new error_messages(new config_info().getUsedLanguageID());
				this.fehler("EFE-3.0-BE-INT-1", msg.EFE_3_0_BE_INT_1, false);
			}
		}
		
		/// <summary>
		/// The Contains checks keep the experts tab from being added twice or removed when it is
		/// absent.
		/// </summary>
		public void showInformationForExperts(bool wert)
		{
			if(wert)
			{
				if(!tabControl1.Contains(expertsTab))
				{
					tabControl1.TabPages.Add(expertsTab);
				}
			}
			else if(tabControl1.Contains(expertsTab))
			{
				tabControl1.TabPages.Remove(expertsTab);
			}
		}
		
		/// <summary>
		/// The three status icons sit at the same spot in the status panel. Each status method
		/// shows at most one of them together with the label text, and this one shows none.
		/// </summary>
		public void zeige_nichts()
		{
			toolStripLabel1.Text = "";
			toolStripLabel1.Visible = true;
			pictureBox1.Visible = false;
			pictureBox2.Visible = false;
			pictureBox3.Visible = false;
		}
		
		public void zeige_ladend(string text)
		{
			toolStripLabel1.Text = text;
			toolStripLabel1.Visible = true;
			pictureBox1.Visible = true;
			pictureBox2.Visible = false;
			pictureBox3.Visible = false;
		}
		
		public void zeige_info(string text)
		{
			toolStripLabel1.Text = text;
			toolStripLabel1.Visible = true;
			pictureBox1.Visible = false;
			pictureBox2.Visible = false;
			pictureBox3.Visible = true;
		}
		
		/// <summary>
		/// Highlights the status text yellow until timer3 ticks once, 200 ms later.
		/// </summary>
		public void hervorheben_icon()
		{
			toolStripLabel1.BackColor = Color.Yellow;
			timer3.Enabled = true;
		}
		
		private void zeige_error(string text)
		{
			toolStripLabel1.Text = text;
			toolStripLabel1.Visible = true;
			pictureBox1.Visible = false;
			pictureBox2.Visible = true;
			pictureBox3.Visible = false;
		}
		
		/// <summary>
		/// Runs on a worker thread, so every status change is sent to the UI thread with Invoke. It
		/// returns without any output when automatic updates are switched off.
		/// </summary>
		private void BackgroundWorker1DoWork(object sender, DoWorkEventArgs e)
		{
			config_info conf = new config_info();
			if(!conf.getBoolValue("enable_automatic_updates"))
			{
				return;
			}
			this.Invoke(new MethodInvoker(delegate {
				info_language info = new info_language(conf.getUsedLanguageID());
				zeige_ladend(info.automaticUpdatesStartingUp);
			}));
			
			updateStatusMessages status = update_checker.update_available();
			if(status == updateStatusMessages.noUpdateAvailable)
			{
				this.Invoke(new MethodInvoker(delegate {
					info_language info = new info_language(conf.getUsedLanguageID());
					zeige_info(info.noUpdatesAvailable);
				}));
			}
			else if(status == updateStatusMessages.updateAvailable)
			{
				// When an update is available, the status bar is only cleared.
				this.Invoke(new MethodInvoker(delegate {
					zeige_nichts();
				}));
			}
			else if(status == updateStatusMessages.webException || status == updateStatusMessages.differentException)
			{
				this.Invoke(new MethodInvoker(delegate {
					info_language info = new info_language(conf.getUsedLanguageID());
					zeige_error(info.errorWhileCheckingForUpdates);
				}));
			}
		}
		
		private void ServermanagerToolStripMenuItemClick(object sender, EventArgs e)
		{
			server_manager managerWindow = new server_manager();
			managerWindow.ShowDialog();
		}
		
		private void DateiUebersNetzwerkOeffnenToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The dialog receives this form so it can set openRequestedOpenViaNet and
			// openViaNetUri, which are read once the dialog closes.
			network_open openWindow = new network_open(this);
			openWindow.ShowDialog();
			if(openRequestedOpenViaNet)
			{
				lade_net(openViaNetUri);
			}
		}
		
		private void Timer1Tick(object sender, EventArgs e)
		{
			pictureBox1.Image = pictureBox1.Image;
		}
		
		/// <summary>
		/// One-shot timer: 10 ms after startup it disables itself and starts the update check once.
		/// Because it fires from the message loop, the window handle that Invoke needs in the
		/// worker already exists.
		/// </summary>
		private void Timer2Tick(object sender, EventArgs e)
		{
			timer2.Enabled = false;
			backgroundWorker1.RunWorkerAsync();
		}
		
		private void Timer3Tick(object sender, EventArgs e)
		{
			toolStripLabel1.BackColor = Color.Transparent;
			timer3.Enabled = false;
		}
		
		private void Kategorie_loeschenClick(object sender, EventArgs e)
		{
			kategorie_loeschen deleteWindow = new kategorie_loeschen(aktuelle_datei);
			try
			{
				if(deleteWindow.ShowDialog() == DialogResult.OK)
				{
					anders_gemacht(false);
				}
			}
			catch(ObjectDisposedException)
			{
				// the window closed itself already
			}
		}
		
		private void Add_guidsClick(object sender, EventArgs e)
		{
			aktuelle_datei.add_guids();
			anders_gemacht(false);
		}
		
		/// <summary>
		/// Reads the previous snapshot back into the same feed object. XmlResolver is set to null
		/// so that no external DTDs or entities are fetched while parsing. form_aktualisieren
		/// refills the form under is_loading, so the undo step adds no new history step.
		/// </summary>
		private void hist_backClick(object sender, EventArgs e)
		{
			entries.Items.Clear();
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(hist.backwards());
			aktuelle_datei.einlesenAusHistory(doc);
			form_aktualisieren();
			doHistoryChanging();
		}
		
		/// <summary>
		/// Ends the 5000 ms typing window, so the next text-box edit records a history step again.
		/// </summary>
		private void Timer4Tick(object sender, EventArgs e)
		{
			timer4.Enabled = false;
			is_locked = false;
		}
		
		private void Hist_forwardClick(object sender, EventArgs e)
		{
			entries.Items.Clear();
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(hist.forwards());
			aktuelle_datei.einlesenAusHistory(doc);
			form_aktualisieren();
			doHistoryChanging();
		}
		
		private void Merge_feedsClick(object sender, EventArgs e)
		{
			// The merge window is only constructed here, with this form and the feed. A history
			// step and a list refresh follow in every case.
			new merge_feeds(this, aktuelle_datei);
			anders_gemacht(false);
			updateEntryList();
		}
		
		/// <summary>
		/// Removes the entry from the feed object and then the row with the same index from the
		/// list view, so both stay aligned without a full rebuild.
		/// </summary>
		private void deleteSelectedItem()
		{
			if(entries.SelectedIndices.Count > 0)
			{
				aktuelle_datei.deleteEntry(entries.SelectedIndices[0]);
				entries.Items.RemoveAt(entries.SelectedIndices[0]);
				anders_gemacht(true);
			}
		}
		
		private void DuplicateItemToolMenuStripClick(object sender, EventArgs e)
		{
			MainForm_language lang = new MainForm_language(new config_info().getUsedLanguageID());
			// The menu item is enabled only when a row is selected, so SelectedIndices[0] exists.
			// The clone goes to the front, and its title gets the localized prefix: "News" becomes
			// copyOf + " News".
			aktuelle_datei.entry_add_beginning((dotFeedLib.entry)aktuelle_datei.entries[entries.SelectedIndices[0]].Clone());
			aktuelle_datei.entries[0].title = lang.copyOf + " " + aktuelle_datei.entries[0].title;
			// The index is read from the list view before updateEntryList rebuilds it, so it is
			// still the selection index from before the insert.
			aktuelle_datei.doAdditionalTasksLastCopyFrom(entries.SelectedIndices[0]);
			anders_gemacht(false);
			updateEntryList();
		}
		
		private void EntriesKeyDown(object sender, KeyEventArgs e)
		{
			// Delete removes the selected entry, and Enter opens it in the editor when a row is
			// selected.
			if(e.KeyCode == Keys.Delete)
			{
				deleteSelectedItem();
			}
			else if(e.KeyCode == Keys.Return && entries.SelectedIndices.Count > 0)
			{
				openForEditing(entries.SelectedIndices[0], false);
			}
		}
		
		/// <summary>
		/// An empty or null text shows only the tool name; "feed.xml" gives "feed.xml - " followed
		/// by the tool name.
		/// </summary>
		public void setWindowTitle(string additionalText)
		{
			config_info conf = new config_info();
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			if(string.IsNullOrEmpty(additionalText))
			{
				this.Text = ui.nameOfTool;
			}
			else
			{
				this.Text = additionalText + " - " + ui.nameOfTool;
			}
		}
		
		private void startFtpUpload(object sender, EventArgs e)
		{
			ftp_upload();
		}
		
		private void EintragLoeschenToolStripMenuItemClick(object sender, EventArgs e)
		{
			deleteSelectedItem();
		}
		
		private void NeuerEintragToolStripMenuItemClick(object sender, EventArgs e)
		{
			openNewEntry();
		}
		
		private void startExportHtml(object sender, EventArgs e)
		{
			speichern_export_html();
		}
		
		private void NeuToolStripMenuItemClick(object sender, EventArgs e)
		{
			newFile();
		}
		
		private void SpeichernToolStripMenuItemClick(object sender, EventArgs e)
		{
			startSavingOfferToIfNotCurrentPath();
		}
		
		private void SpeichernUnterToolStripMenuItemClick(object sender, EventArgs e)
		{
			speichern_unter();
		}
		
		private void SchliessenToolStripMenuItemClick(object sender, EventArgs e)
		{
			closeFile(true);
		}
		
		private void Neue_dateiClick(object sender, EventArgs e)
		{
			newFile();
		}
		
		private void NeuClick(object sender, EventArgs e)
		{
			openNewEntry();
		}
		
		private void ToolStripButton4Click(object sender, EventArgs e)
		{
			speichern_unter();
		}
		
		private void ToolStripButton3Click(object sender, EventArgs e)
		{
			closeFile(true);
		}
		
		private void startOpen(object sender, EventArgs e)
		{
			lade();
		}
		
		private void Enclosure_urlLeave(object sender, EventArgs e)
		{
			// An empty URL resets the hint to its neutral state without starting a download. While
			// a check still runs, it is not started a second time.
			if(!string.IsNullOrEmpty(enclosure_url.Text))
			{
				if(!backgroundWorker2.IsBusy)
				{
					backgroundWorker2.RunWorkerAsync();
				}
			}
			else
			{
				changePictureSizeInfoIcon(2);
			}
		}
		
		/// <summary>
		/// Downloads the file behind enclosure_url through getMediaInformation on a worker thread,
		/// and every UI change goes back through Invoke. Every failure shows an error window,
		/// empties the URL box and sets the neutral hint.
		/// </summary>
		private void BackgroundWorker2DoWork(object sender, DoWorkEventArgs e)
		{
			if(string.IsNullOrEmpty(enclosure_url.Text))
			{
				this.Invoke(new MethodInvoker(delegate {
					changePictureSizeInfoIcon(2);
				}));
				return;
			}
			
			getMediaInformation media = new getMediaInformation(enclosure_url.Text);
			if(!media.success)
			{
				this.Invoke(new MethodInvoker(delegate {
					error_messages msg = new error_messages(new config_info().getUsedLanguageID());
					if(media.error == getMediaInformation.mediaErrors.unreachable)
					{
						fehler errorWindow = new fehler("EFE-3.0-BE-AS-1", msg.EFE_3_0_BE_AS_1);
						errorWindow.ShowDialog();
					}
					else if(media.error == getMediaInformation.mediaErrors.notValid)
					{
						fehler errorWindow = new fehler("EFE-3.0-BE-AS-2", msg.EFE_3_0_BE_AS_2);
						errorWindow.ShowDialog();
					}
					else if(media.error == getMediaInformation.mediaErrors.other)
					{
						fehler errorWindow = new fehler("EFE-3.0-BE-AS-3", msg.EFE_3_0_BE_AS_3);
						errorWindow.ShowDialog();
					}
					// Emptying the box fires its TextChanged, which calls anders_gemacht(true) on
					// the UI thread.
					enclosure_url.Text = "";
					changePictureSizeInfoIcon(2);
				}));
				return;
			}
			
			// Only these five image MIME types are accepted. Anything else, such as an audio file,
			// falls through to the EFE-3-0-M-IM-1 error below and clears the URL.
			if(media.MimeType == "image/gif" || media.MimeType == "image/jpeg" || media.MimeType == "image/tiff" || media.MimeType == "image/png" || media.MimeType == "image/bmp")
			{
				// The Bitmap reads the downloaded temp copy only to measure it, and it is disposed
				// before the preview loads the same file through ImageLocation.
				Bitmap picture = new Bitmap(media.localTemp);
				// the recommended aspect ratio is 2:1
				int status = ((double)picture.Width / picture.Height == 2d) ? 1 : 0;
				picture.Dispose();
				this.Invoke(new MethodInvoker(delegate {
					pictureBox4.ImageLocation = media.localTemp;
					changePictureSizeInfoIcon(status);
				}));
				return;
			}
			
			this.Invoke(new MethodInvoker(delegate {
				error_messages msg = new error_messages(new config_info().getUsedLanguageID());
				fehler errorWindow = new fehler("EFE-3-0-M-IM-1", msg.EFE_3_0_M_IM_1);
				errorWindow.ShowDialog();
				enclosure_url.Text = "";
				changePictureSizeInfoIcon(2);
			}));
		}
		
		/// <summary>
		/// 0: wrong aspect ratio, 1: correct aspect ratio, everything else: information only
		/// </summary>
		private void changePictureSizeInfoIcon(int status)
		{
			// The three icons sit on top of each other at the same spot, and exactly one is
			// visible after each call. Only the wrong-ratio case turns the hint text red. For
			// example, a 400×200 image gives 2.0 and status 1, while 300×200 gives 1.5 and status
			// 0. The ratio must equal 2 exactly, so 401×200 (2.005) also gives status 0.
			if(status == 0)
			{
				pictureSizeInfo.Visible = false;
				pictureSizeOk.Visible = false;
				pictureSizeWrong.Visible = true;
				label1.ForeColor = Color.Red;
			}
			else if(status == 1)
			{
				pictureSizeInfo.Visible = false;
				pictureSizeOk.Visible = true;
				pictureSizeWrong.Visible = false;
				label1.ForeColor = Color.Black;
			}
			else
			{
				pictureSizeInfo.Visible = true;
				pictureSizeOk.Visible = false;
				pictureSizeWrong.Visible = false;
				label1.ForeColor = Color.Black;
			}
		}
	}
}
