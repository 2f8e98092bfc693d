/*
 * Settings dialog in which each check box matches the boolean config key of the same name. The
 * constructor builds the controls and then runs loadSettings, which fills them from config_info:
 * the language list from get_languages, each flag from getBoolValue, and the tags-declaration
 * choice from the XML files in the config folder's additional_tags directory. Save writes
 * everything back through update_value and updateUsedLanguage, has the main window passed in
 * redraw its texts, expert information and entry list, and then closes with OK. Abort closes
 * through its Cancel DialogResult without writing anything.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// The settings window. Each check box stands for the config key it is named after; saving
	/// writes them all and lets the main window show the new values at once.
	/// </summary>
	public class config : Form
	{
		/// <summary>
		/// Main window that saveSettings refreshes once all values are stored.
		/// </summary>
		private hauptfenster mainWindow;
		/// <summary>
		/// Filled by loadSettings in the same order as the items of the language combo box, so a
		/// selected index picks the matching efeLanguage in saveSettings.
		/// </summary>
		private efeLanguage[] languages;

		#region declaration of variables
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBoxLanguage;
		private System.Windows.Forms.ComboBox language;
		private System.Windows.Forms.GroupBox groupBoxPreview;
		private System.Windows.Forms.CheckBox display_preview_on_start;
		private System.Windows.Forms.GroupBox groupBoxLinks;
		private System.Windows.Forms.CheckBox store_last_used_export_links;
		private System.Windows.Forms.GroupBox groupBoxUpdates;
		private System.Windows.Forms.CheckBox enable_automatic_updates;
		private System.Windows.Forms.GroupBox groupBoxExperts;
		private System.Windows.Forms.CheckBox enable_expert_info;
		private System.Windows.Forms.GroupBox groupBoxFtp;
		private System.Windows.Forms.CheckBox use_proxy;
		private System.Windows.Forms.GroupBox groupBoxAdditions;
		private System.Windows.Forms.CheckBox use_additions;
		private System.Windows.Forms.ComboBox additional_tags_uri;
		private System.Windows.Forms.GroupBox groupBoxGuid;
		private System.Windows.Forms.CheckBox automatic_guid;
		private System.Windows.Forms.CheckBox write_efe_as_generator;
		private System.Windows.Forms.GroupBox groupBoxWysiwyg;
		private System.Windows.Forms.CheckBox use_wysiwyg_editor;
		private System.Windows.Forms.GroupBox groupBoxColumns;
		private System.Windows.Forms.Label labelColumns;
		private System.Windows.Forms.CheckBox entries_show_author;
		private System.Windows.Forms.CheckBox entries_show_date;
		private System.Windows.Forms.Button save;
		private System.Windows.Forms.Button abort;
		#endregion

		public config(hauptfenster mainWindow)
		{
			this.mainWindow = mainWindow;
			InitializeComponent();
			// Needs the controls created by InitializeComponent; swapping the two calls would
			// leave the fields null while they are filled.
			loadSettings();
		}

		private void InitializeComponent()
		{
			config_info conf = new config_info();
			config_language lang = new config_language(conf.getUsedLanguageID());
			someUIComponentsLanguage ui = new someUIComponentsLanguage(conf.getUsedLanguageID());
			entryLanguage entryLang = new entryLanguage(conf.getUsedLanguageID());
			MainForm_language mainLang = new MainForm_language(conf.getUsedLanguageID());

			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBoxLanguage = new System.Windows.Forms.GroupBox();
			this.language = new System.Windows.Forms.ComboBox();
			this.groupBoxPreview = new System.Windows.Forms.GroupBox();
			this.display_preview_on_start = new System.Windows.Forms.CheckBox();
			this.groupBoxLinks = new System.Windows.Forms.GroupBox();
			this.store_last_used_export_links = new System.Windows.Forms.CheckBox();
			this.groupBoxUpdates = new System.Windows.Forms.GroupBox();
			this.enable_automatic_updates = new System.Windows.Forms.CheckBox();
			this.groupBoxExperts = new System.Windows.Forms.GroupBox();
			this.enable_expert_info = new System.Windows.Forms.CheckBox();
			this.groupBoxFtp = new System.Windows.Forms.GroupBox();
			this.use_proxy = new System.Windows.Forms.CheckBox();
			this.groupBoxAdditions = new System.Windows.Forms.GroupBox();
			this.use_additions = new System.Windows.Forms.CheckBox();
			this.additional_tags_uri = new System.Windows.Forms.ComboBox();
			this.groupBoxGuid = new System.Windows.Forms.GroupBox();
			this.automatic_guid = new System.Windows.Forms.CheckBox();
			this.write_efe_as_generator = new System.Windows.Forms.CheckBox();
			this.groupBoxWysiwyg = new System.Windows.Forms.GroupBox();
			this.use_wysiwyg_editor = new System.Windows.Forms.CheckBox();
			this.groupBoxColumns = new System.Windows.Forms.GroupBox();
			this.labelColumns = new System.Windows.Forms.Label();
			this.entries_show_author = new System.Windows.Forms.CheckBox();
			this.entries_show_date = new System.Windows.Forms.CheckBox();
			this.save = new System.Windows.Forms.Button();
			this.abort = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(12, 12);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Size = new System.Drawing.Size(500, 420);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBoxLanguage);
			this.tabPage1.Controls.Add(this.groupBoxPreview);
			this.tabPage1.Controls.Add(this.groupBoxLinks);
			this.tabPage1.Controls.Add(this.groupBoxUpdates);
			this.tabPage1.Controls.Add(this.groupBoxExperts);
			this.tabPage1.Controls.Add(this.groupBoxFtp);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = lang.programSettings;
			// 
			// groupBoxLanguage
			// 
			this.groupBoxLanguage.Controls.Add(this.language);
			this.groupBoxLanguage.Location = new System.Drawing.Point(6, 6);
			this.groupBoxLanguage.Size = new System.Drawing.Size(480, 50);
			this.groupBoxLanguage.Text = lang.language;
			// 
			// language
			// 
			this.language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.language.Location = new System.Drawing.Point(10, 18);
			this.language.Name = "language";
			this.language.Size = new System.Drawing.Size(200, 21);
			// 
			// groupBoxPreview
			// 
			this.groupBoxPreview.Controls.Add(this.display_preview_on_start);
			this.groupBoxPreview.Location = new System.Drawing.Point(6, 60);
			this.groupBoxPreview.Size = new System.Drawing.Size(480, 60);
			this.groupBoxPreview.Text = lang.mediaPreviewSettings;
			// 
			// display_preview_on_start
			// 
			this.display_preview_on_start.Location = new System.Drawing.Point(10, 18);
			this.display_preview_on_start.Name = "display_preview_on_start";
			this.display_preview_on_start.Size = new System.Drawing.Size(460, 36);
			this.display_preview_on_start.Text = lang.loadPreviewOnOpening;
			// 
			// groupBoxLinks
			// 
			this.groupBoxLinks.Controls.Add(this.store_last_used_export_links);
			this.groupBoxLinks.Location = new System.Drawing.Point(6, 124);
			this.groupBoxLinks.Size = new System.Drawing.Size(480, 60);
			this.groupBoxLinks.Text = lang.savingOfLinksSettings;
			// 
			// store_last_used_export_links
			// 
			this.store_last_used_export_links.Location = new System.Drawing.Point(10, 18);
			this.store_last_used_export_links.Name = "store_last_used_export_links";
			this.store_last_used_export_links.Size = new System.Drawing.Size(460, 36);
			this.store_last_used_export_links.Text = lang.storeLastUsedExportLinks;
			// 
			// groupBoxUpdates
			// 
			this.groupBoxUpdates.Controls.Add(this.enable_automatic_updates);
			this.groupBoxUpdates.Location = new System.Drawing.Point(6, 188);
			this.groupBoxUpdates.Size = new System.Drawing.Size(480, 60);
			this.groupBoxUpdates.Text = lang.automaticUpdatesSettings;
			// 
			// enable_automatic_updates
			// 
			this.enable_automatic_updates.Location = new System.Drawing.Point(10, 18);
			this.enable_automatic_updates.Name = "enable_automatic_updates";
			this.enable_automatic_updates.Size = new System.Drawing.Size(460, 36);
			this.enable_automatic_updates.Text = lang.enableAutomaticUpdates;
			// 
			// groupBoxExperts
			// 
			this.groupBoxExperts.Controls.Add(this.enable_expert_info);
			this.groupBoxExperts.Location = new System.Drawing.Point(6, 252);
			this.groupBoxExperts.Size = new System.Drawing.Size(480, 50);
			this.groupBoxExperts.Text = lang.informationForExperts;
			// 
			// enable_expert_info
			// 
			this.enable_expert_info.Location = new System.Drawing.Point(10, 18);
			this.enable_expert_info.Name = "enable_expert_info";
			this.enable_expert_info.Size = new System.Drawing.Size(460, 24);
			this.enable_expert_info.Text = lang.enableInformationForExperts;
			// 
			// groupBoxFtp
			// 
			this.groupBoxFtp.Controls.Add(this.use_proxy);
			this.groupBoxFtp.Location = new System.Drawing.Point(6, 306);
			this.groupBoxFtp.Size = new System.Drawing.Size(480, 60);
			this.groupBoxFtp.Text = lang.ftpSettings;
			// 
			// use_proxy
			// 
			this.use_proxy.Location = new System.Drawing.Point(10, 18);
			this.use_proxy.Name = "use_proxy";
			this.use_proxy.Size = new System.Drawing.Size(460, 36);
			this.use_proxy.Text = lang.useDefaultProxyForFtpUpload;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBoxAdditions);
			this.tabPage2.Controls.Add(this.groupBoxGuid);
			this.tabPage2.Controls.Add(this.groupBoxWysiwyg);
			this.tabPage2.Controls.Add(this.groupBoxColumns);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Text = lang.functions;
			// 
			// groupBoxAdditions
			// 
			this.groupBoxAdditions.Controls.Add(this.use_additions);
			this.groupBoxAdditions.Controls.Add(this.additional_tags_uri);
			this.groupBoxAdditions.Location = new System.Drawing.Point(6, 6);
			this.groupBoxAdditions.Size = new System.Drawing.Size(480, 75);
			this.groupBoxAdditions.Text = lang.additionalTags;
			// 
			// use_additions
			// 
			this.use_additions.Location = new System.Drawing.Point(10, 18);
			this.use_additions.Name = "use_additions";
			this.use_additions.Size = new System.Drawing.Size(460, 24);
			this.use_additions.Text = lang.useAdditionalTags;
			// 
			// additional_tags_uri
			// 
			this.additional_tags_uri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.additional_tags_uri.Location = new System.Drawing.Point(28, 44);
			this.additional_tags_uri.Name = "additional_tags_uri";
			this.additional_tags_uri.Size = new System.Drawing.Size(200, 21);
			// 
			// groupBoxGuid
			// 
			this.groupBoxGuid.Controls.Add(this.automatic_guid);
			this.groupBoxGuid.Controls.Add(this.write_efe_as_generator);
			this.groupBoxGuid.Location = new System.Drawing.Point(6, 85);
			this.groupBoxGuid.Size = new System.Drawing.Size(480, 75);
			this.groupBoxGuid.Text = lang.automaticGUID;
			// 
			// automatic_guid
			// 
			this.automatic_guid.Location = new System.Drawing.Point(10, 18);
			this.automatic_guid.Name = "automatic_guid";
			this.automatic_guid.Size = new System.Drawing.Size(460, 24);
			this.automatic_guid.Text = lang.useAutomaticGUID;
			// 
			// write_efe_as_generator
			// 
			this.write_efe_as_generator.Location = new System.Drawing.Point(10, 44);
			this.write_efe_as_generator.Name = "write_efe_as_generator";
			this.write_efe_as_generator.Size = new System.Drawing.Size(460, 24);
			this.write_efe_as_generator.Text = lang.updateGenerator;
			// 
			// groupBoxWysiwyg
			// 
			this.groupBoxWysiwyg.Controls.Add(this.use_wysiwyg_editor);
			this.groupBoxWysiwyg.Location = new System.Drawing.Point(6, 164);
			this.groupBoxWysiwyg.Size = new System.Drawing.Size(480, 50);
			this.groupBoxWysiwyg.Text = lang.wysiwygEditor;
			// 
			// use_wysiwyg_editor
			// 
			this.use_wysiwyg_editor.Location = new System.Drawing.Point(10, 18);
			this.use_wysiwyg_editor.Name = "use_wysiwyg_editor";
			this.use_wysiwyg_editor.Size = new System.Drawing.Size(460, 24);
			this.use_wysiwyg_editor.Text = lang.useWysiwygEditor;
			// 
			// groupBoxColumns
			// 
			this.groupBoxColumns.Controls.Add(this.labelColumns);
			this.groupBoxColumns.Controls.Add(this.entries_show_author);
			this.groupBoxColumns.Controls.Add(this.entries_show_date);
			this.groupBoxColumns.Location = new System.Drawing.Point(6, 218);
			this.groupBoxColumns.Size = new System.Drawing.Size(480, 100);
			this.groupBoxColumns.Text = lang.columnsOfEntryList;
			// 
			// labelColumns
			// 
			this.labelColumns.Location = new System.Drawing.Point(10, 18);
			this.labelColumns.Size = new System.Drawing.Size(460, 20);
			this.labelColumns.Text = lang.useTheseColumnsOfEntryList;
			// 
			// entries_show_author
			// 
			this.entries_show_author.Location = new System.Drawing.Point(28, 42);
			this.entries_show_author.Name = "entries_show_author";
			this.entries_show_author.Size = new System.Drawing.Size(400, 24);
			this.entries_show_author.Text = entryLang.Author;
			// 
			// entries_show_date
			// 
			this.entries_show_date.Location = new System.Drawing.Point(28, 68);
			this.entries_show_date.Name = "entries_show_date";
			this.entries_show_date.Size = new System.Drawing.Size(400, 24);
			this.entries_show_date.Text = mainLang.date;
			// 
			// save
			// 
			this.save.Location = new System.Drawing.Point(252, 440);
			this.save.Name = "save";
			this.save.Size = new System.Drawing.Size(160, 25);
			this.save.Text = lang.saveSettings;
			this.save.Click += new System.EventHandler(this.SaveClick);
			// 
			// abort
			// 
			this.abort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.abort.Location = new System.Drawing.Point(418, 440);
			this.abort.Name = "abort";
			this.abort.Size = new System.Drawing.Size(94, 25);
			this.abort.Text = ui.Abort;
			// 
			// config
			// 
			this.AcceptButton = this.save;
			this.CancelButton = this.abort;
			this.ClientSize = new System.Drawing.Size(524, 477);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.save);
			this.Controls.Add(this.abort);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "config";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = ui.Settings;
			this.ResumeLayout(false);
		}

		private void loadSettings()
		{
			config_info conf = new config_info();
			languages = conf.get_languages();
			foreach(efeLanguage l in languages)
			{
				language.Items.Add(l.Name);
				// If several languages are marked active, the last one stays selected; if none is,
				// SelectedIndex stays at -1 and saveSettings keeps the stored language.
				if(l.Active)
				{
					language.SelectedIndex = language.Items.Count - 1;
				}
			}

			display_preview_on_start.Checked = conf.getBoolValue("display_preview_on_start");
			store_last_used_export_links.Checked = conf.getBoolValue("store_last_used_export_links");
			enable_automatic_updates.Checked = conf.getBoolValue("enable_automatic_updates");
			enable_expert_info.Checked = conf.getBoolValue("enable_expert_info");
			use_proxy.Checked = conf.getBoolValue("use_proxy");
			use_additions.Checked = conf.getBoolValue("use_additions");
			automatic_guid.Checked = conf.getBoolValue("automatic_guid");
			write_efe_as_generator.Checked = conf.getBoolValue("write_efe_as_generator");
			use_wysiwyg_editor.Checked = conf.getBoolValue("use_wysiwyg_editor");
			entries_show_author.Checked = conf.getBoolValue("entries_show_author");
			entries_show_date.Checked = conf.getBoolValue("entries_show_date");

			// every declaration of additional tags in the config folder can be chosen
			string used = conf.getStringValue("additional_tags_uri");
			// Only file names are listed and stored: a file additional_tags/x.xml shows up as
			// x.xml and is preselected only if it equals the stored value exactly, case included.
			foreach(string file in Directory.GetFiles(config_helper_class.path_of_config() + "additional_tags/", "*.xml"))
			{
				additional_tags_uri.Items.Add(Path.GetFileName(file));
				if(Path.GetFileName(file) == used)
				{
					additional_tags_uri.SelectedIndex = additional_tags_uri.Items.Count - 1;
				}
			}
		}

		private void SaveClick(object sender, EventArgs e)
		{
			saveSettings();
			// Setting DialogResult before Close makes the caller's ShowDialog return OK.
			DialogResult = DialogResult.OK;
			Close();
		}

		private void saveSettings()
		{
			config_info conf = new config_info();
			if(language.SelectedIndex >= 0)
			{
				conf.updateUsedLanguage(languages[language.SelectedIndex]);
			}
			conf.update_value("display_preview_on_start", display_preview_on_start.Checked);
			conf.update_value("store_last_used_export_links", store_last_used_export_links.Checked);
			conf.update_value("enable_automatic_updates", enable_automatic_updates.Checked);
			conf.update_value("enable_expert_info", enable_expert_info.Checked);
			conf.update_value("use_proxy", use_proxy.Checked);
			conf.update_value("use_additions", use_additions.Checked);
			// With no declaration file selected, for example when the folder holds no XML files,
			// the stored additional_tags_uri stays unchanged.
			if(additional_tags_uri.SelectedItem != null)
			{
				conf.update_value("additional_tags_uri", additional_tags_uri.SelectedItem.ToString());
			}
			conf.update_value("automatic_guid", automatic_guid.Checked);
			conf.update_value("write_efe_as_generator", write_efe_as_generator.Checked);
			conf.update_value("use_wysiwyg_editor", use_wysiwyg_editor.Checked);
			conf.update_value("entries_show_author", entries_show_author.Checked);
			conf.update_value("entries_show_date", entries_show_date.Checked);

			// the main window shows the new settings at once
			mainWindow.language_support();
			mainWindow.showInformationForExperts(enable_expert_info.Checked);
			mainWindow.updateEntryList();
		}
	}
}
