using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using dotFeedLib;

namespace Easy_Feed_Editor
{
	partial class hauptfenster
	{
		
		// Declaration of variables related to the GUI, directly done in InitializeComponent()-Method

		#region declaration of variables
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog3;
		private System.Windows.Forms.ToolStripButton button_save_as;
		private System.Windows.Forms.ToolStripButton neue_datei;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem speichernUnterToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem schliessenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem oeffnenToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem suchenUndErsetzenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kategorieUmbenennenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem kategorie_loeschen;
		private System.Windows.Forms.ToolStripMenuItem merge_feeds;
		private System.Windows.Forms.ToolStripMenuItem add_guids;
		private System.Windows.Forms.ToolStripMenuItem dateiExportierenToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton export;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem eintragLoeschenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem eintragBearbeitenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem neuerEintragToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem duplicateItemToolMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem dateiUeberFTPHochladenToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton uploadButton;
		private System.Windows.Forms.ToolStripButton suchen_ersetzen_button;
		private System.Windows.Forms.ToolStripButton hist_back;
		private System.Windows.Forms.ToolStripButton hist_forward;
		private System.Windows.Forms.ToolStripMenuItem einstellungenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem headerUndFooterToolStripMenuItem;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.ComponentModel.BackgroundWorker backgroundWorker2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem servermanagerToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem dateiUebersNetzwerkOeffnenToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label toolStripLabel1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Timer timer3;
		private System.Windows.Forms.Timer timer4;

		// Form-Related variables
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label2;
		new private System.Windows.Forms.TextBox titel;
		private System.Windows.Forms.Label label3;
		new private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		new private System.Windows.Forms.TextBox link;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Label label4;
		new private System.Windows.Forms.TextBox description;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox language;
		private System.Windows.Forms.CheckBox selbst_eintragen;
		private System.Windows.Forms.TextBox language_written;
		private System.Windows.Forms.Label label6;
		new private System.Windows.Forms.TextBox copyright;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.ListView entries;
		private System.Windows.Forms.Button neu;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		new private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.TextBox authorOfWholeFeed_Input;
		private System.Windows.Forms.Label authorOfWholeFeed;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.PictureBox pictureSizeWrong;
		private System.Windows.Forms.PictureBox pictureSizeOk;
		private System.Windows.Forms.PictureBox pictureSizeInfo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox4;
		public System.Windows.Forms.TextBox enclosure_url;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TabPage expertsTab;
		private System.Windows.Forms.TextBox linkSelf;
		private System.Windows.Forms.Label labelLinkSelf;
		private System.Windows.Forms.TextBox version;
		private System.Windows.Forms.Label label9;
		#endregion
		
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// GUI für die Oberfläche: Wird bei Start des Programms ausgeführt.
		/// </summary>
		private void InitializeComponent()
		{
			//
			// Neuen Komponenten initalisieren:
			//
	
			
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Easy_Feed_Editor.hauptfenster));

			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.neuerEintragToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eintragBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eintragLoeschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.duplicateItemToolMenuStrip = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.neue_datei = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.button_save_as = new System.Windows.Forms.ToolStripButton();
			this.export = new System.Windows.Forms.ToolStripButton();
			this.uploadButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.suchen_ersetzen_button = new System.Windows.Forms.ToolStripButton();
			this.hist_back = new System.Windows.Forms.ToolStripButton();
			this.hist_forward = new System.Windows.Forms.ToolStripButton();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.oeffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dateiUebersNetzwerkOeffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dateiUeberFTPHochladenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dateiExportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.schliessenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.suchenUndErsetzenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.headerUndFooterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kategorieUmbenennenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.kategorie_loeschen = new System.Windows.Forms.ToolStripMenuItem();
			this.merge_feeds = new System.Windows.Forms.ToolStripMenuItem();
			this.add_guids = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.servermanagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolStripLabel1 = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.timer3 = new System.Windows.Forms.Timer(this.components);
			this.saveFileDialog3 = new System.Windows.Forms.SaveFileDialog();
			this.timer4 = new System.Windows.Forms.Timer(this.components);
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.neu = new System.Windows.Forms.Button();
			this.entries = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pictureSizeWrong = new System.Windows.Forms.PictureBox();
			this.pictureSizeOk = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureSizeInfo = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.enclosure_url = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.authorOfWholeFeed_Input = new System.Windows.Forms.TextBox();
			this.authorOfWholeFeed = new System.Windows.Forms.Label();
			this.copyright = new System.Windows.Forms.TextBox();
			this.language_written = new System.Windows.Forms.TextBox();
			this.description = new System.Windows.Forms.TextBox();
			this.link = new System.Windows.Forms.TextBox();
			this.titel = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.selbst_eintragen = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.language = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.expertsTab = new System.Windows.Forms.TabPage();
			this.linkSelf = new System.Windows.Forms.TextBox();
			this.labelLinkSelf = new System.Windows.Forms.Label();
			this.version = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
			this.contextMenuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureSizeWrong)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureSizeOk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureSizeInfo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.expertsTab.SuspendLayout();
			this.SuspendLayout();
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.neuerEintragToolStripMenuItem,
			this.eintragBearbeitenToolStripMenuItem,
			this.eintragLoeschenToolStripMenuItem,
			this.duplicateItemToolMenuStrip});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(227, 92);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1Opening);
			// 
			// neuerEintragToolStripMenuItem
			// 
			this.neuerEintragToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("neuerEintragToolStripMenuItem.Image")));
			this.neuerEintragToolStripMenuItem.Name = "neuerEintragToolStripMenuItem";
			this.neuerEintragToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.neuerEintragToolStripMenuItem.Text = "Neuer Eintrag";
			this.neuerEintragToolStripMenuItem.Click += new System.EventHandler(this.NeuerEintragToolStripMenuItemClick);
			// 
			// eintragBearbeitenToolStripMenuItem
			// 
			this.eintragBearbeitenToolStripMenuItem.Enabled = false;
			this.eintragBearbeitenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eintragBearbeitenToolStripMenuItem.Image")));
			this.eintragBearbeitenToolStripMenuItem.Name = "eintragBearbeitenToolStripMenuItem";
			this.eintragBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.eintragBearbeitenToolStripMenuItem.Text = "Makierten Eintrag bearbeiten";
			this.eintragBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.EintragBearbeitenToolStripMenuItemClick);
			// 
			// eintragLoeschenToolStripMenuItem
			// 
			this.eintragLoeschenToolStripMenuItem.Enabled = false;
			this.eintragLoeschenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eintragLoeschenToolStripMenuItem.Image")));
			this.eintragLoeschenToolStripMenuItem.Name = "eintragLoeschenToolStripMenuItem";
			this.eintragLoeschenToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.eintragLoeschenToolStripMenuItem.Text = "Makierten Eintrag löschen";
			this.eintragLoeschenToolStripMenuItem.Click += new System.EventHandler(this.EintragLoeschenToolStripMenuItemClick);
			// 
			// duplicateItemToolMenuStrip
			// 
			this.duplicateItemToolMenuStrip.Enabled = false;
			this.duplicateItemToolMenuStrip.Image = ((System.Drawing.Image)(resources.GetObject("duplicateItemToolMenuStrip.Image")));
			this.duplicateItemToolMenuStrip.Name = "duplicateItemToolMenuStrip";
			this.duplicateItemToolMenuStrip.Size = new System.Drawing.Size(226, 22);
			this.duplicateItemToolMenuStrip.Text = "duplicateItemMenuStrip";
			this.duplicateItemToolMenuStrip.Click += new System.EventHandler(this.DuplicateItemToolMenuStripClick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "Feeds|*.xml;*.rss;*.atom";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(24, 24);
			this.toolStripButton1.Text = "toolStripButton1";
			this.toolStripButton1.Click += new System.EventHandler(this.startOpen);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Enabled = false;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(24, 24);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.Click += new System.EventHandler(this.ToolStripButton2Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.neue_datei,
			this.toolStripButton1,
			this.toolStripSeparator7,
			this.toolStripButton2,
			this.button_save_as,
			this.export,
			this.uploadButton,
			this.toolStripSeparator8,
			this.toolStripButton3,
			this.toolStripSeparator1,
			this.suchen_ersetzen_button,
			this.hist_back,
			this.hist_forward});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(932, 27);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// neue_datei
			// 
			this.neue_datei.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.neue_datei.Image = ((System.Drawing.Image)(resources.GetObject("neue_datei.Image")));
			this.neue_datei.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.neue_datei.Name = "neue_datei";
			this.neue_datei.Size = new System.Drawing.Size(24, 24);
			this.neue_datei.Click += new System.EventHandler(this.Neue_dateiClick);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 27);
			// 
			// button_save_as
			// 
			this.button_save_as.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.button_save_as.Enabled = false;
			this.button_save_as.Image = ((System.Drawing.Image)(resources.GetObject("button_save_as.Image")));
			this.button_save_as.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.button_save_as.Name = "button_save_as";
			this.button_save_as.Size = new System.Drawing.Size(24, 24);
			this.button_save_as.Click += new System.EventHandler(this.ToolStripButton4Click);
			// 
			// export
			// 
			this.export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.export.Enabled = false;
			this.export.Image = ((System.Drawing.Image)(resources.GetObject("export.Image")));
			this.export.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.export.Name = "export";
			this.export.Size = new System.Drawing.Size(24, 24);
			this.export.Click += new System.EventHandler(this.startExportHtml);
			// 
			// uploadButton
			// 
			this.uploadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.uploadButton.Enabled = false;
			this.uploadButton.Image = ((System.Drawing.Image)(resources.GetObject("uploadButton.Image")));
			this.uploadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.uploadButton.Name = "uploadButton";
			this.uploadButton.Size = new System.Drawing.Size(24, 24);
			this.uploadButton.Click += new System.EventHandler(this.startFtpUpload);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 27);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Enabled = false;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(24, 24);
			this.toolStripButton3.Click += new System.EventHandler(this.ToolStripButton3Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
			// 
			// suchen_ersetzen_button
			// 
			this.suchen_ersetzen_button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.suchen_ersetzen_button.Enabled = false;
			this.suchen_ersetzen_button.Image = ((System.Drawing.Image)(resources.GetObject("suchen_ersetzen_button.Image")));
			this.suchen_ersetzen_button.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.suchen_ersetzen_button.Name = "suchen_ersetzen_button";
			this.suchen_ersetzen_button.Size = new System.Drawing.Size(24, 24);
			this.suchen_ersetzen_button.Click += new System.EventHandler(this.startSuchenUndErsetzen);
			// 
			// hist_back
			// 
			this.hist_back.BackColor = System.Drawing.SystemColors.Control;
			this.hist_back.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.hist_back.Enabled = false;
			this.hist_back.Image = ((System.Drawing.Image)(resources.GetObject("hist_back.Image")));
			this.hist_back.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.hist_back.Name = "hist_back";
			this.hist_back.Size = new System.Drawing.Size(24, 24);
			this.hist_back.Click += new System.EventHandler(this.hist_backClick);
			// 
			// hist_forward
			// 
			this.hist_forward.BackColor = System.Drawing.SystemColors.Control;
			this.hist_forward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.hist_forward.Enabled = false;
			this.hist_forward.Image = ((System.Drawing.Image)(resources.GetObject("hist_forward.Image")));
			this.hist_forward.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.hist_forward.Name = "hist_forward";
			this.hist_forward.Size = new System.Drawing.Size(24, 24);
			this.hist_forward.Click += new System.EventHandler(this.Hist_forwardClick);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "C:\\Users\\jdoe\\Documents\\SharpDevelop Projects\\efe_next_gen\\help\\easy-feed-editor-" +
"hilfe_tmphhp\\easy-feed-editor-hilfe.chm";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.Filter = "RSS|*.xml|RSS|*.rss|ATOM|*.atom";
			// 
			// menuStrip1
			// 
			this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1,
			this.toolStripMenuItem2});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
			this.menuStrip1.Size = new System.Drawing.Size(932, 24);
			this.menuStrip1.TabIndex = 4;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.neuToolStripMenuItem,
			this.oeffnenToolStripMenuItem,
			this.dateiUebersNetzwerkOeffnenToolStripMenuItem,
			this.toolStripSeparator6,
			this.speichernToolStripMenuItem,
			this.speichernUnterToolStripMenuItem,
			this.dateiUeberFTPHochladenToolStripMenuItem,
			this.dateiExportierenToolStripMenuItem,
			this.toolStripSeparator4,
			this.schliessenToolStripMenuItem});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Padding = new System.Windows.Forms.Padding(2, 0, 4, 0);
			this.toolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
			this.toolStripMenuItem1.Text = "Datei";
			// 
			// neuToolStripMenuItem
			// 
			this.neuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("neuToolStripMenuItem.Image")));
			this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
			this.neuToolStripMenuItem.ShortcutKeyDisplayString = "";
			this.neuToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
			this.neuToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.neuToolStripMenuItem.Text = "Neu";
			this.neuToolStripMenuItem.Click += new System.EventHandler(this.NeuToolStripMenuItemClick);
			// 
			// oeffnenToolStripMenuItem
			// 
			this.oeffnenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("oeffnenToolStripMenuItem.Image")));
			this.oeffnenToolStripMenuItem.Name = "oeffnenToolStripMenuItem";
			this.oeffnenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.oeffnenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.oeffnenToolStripMenuItem.Text = "Öffnen...";
			this.oeffnenToolStripMenuItem.Click += new System.EventHandler(this.startOpen);
			// 
			// dateiUebersNetzwerkOeffnenToolStripMenuItem
			// 
			this.dateiUebersNetzwerkOeffnenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dateiUebersNetzwerkOeffnenToolStripMenuItem.Image")));
			this.dateiUebersNetzwerkOeffnenToolStripMenuItem.Name = "dateiUebersNetzwerkOeffnenToolStripMenuItem";
			this.dateiUebersNetzwerkOeffnenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.dateiUebersNetzwerkOeffnenToolStripMenuItem.Text = "Datei übers Netzwerk oeffnen";
			this.dateiUebersNetzwerkOeffnenToolStripMenuItem.Click += new System.EventHandler(this.DateiUebersNetzwerkOeffnenToolStripMenuItemClick);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(228, 6);
			// 
			// speichernToolStripMenuItem
			// 
			this.speichernToolStripMenuItem.Enabled = false;
			this.speichernToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("speichernToolStripMenuItem.Image")));
			this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
			this.speichernToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.speichernToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.speichernToolStripMenuItem.Text = "Speichern";
			this.speichernToolStripMenuItem.Click += new System.EventHandler(this.SpeichernToolStripMenuItemClick);
			// 
			// speichernUnterToolStripMenuItem
			// 
			this.speichernUnterToolStripMenuItem.Enabled = false;
			this.speichernUnterToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("speichernUnterToolStripMenuItem.Image")));
			this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
			this.speichernUnterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control) 
			| System.Windows.Forms.Keys.Alt)));
			this.speichernUnterToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.speichernUnterToolStripMenuItem.Text = "Speichern unter...";
			this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.SpeichernUnterToolStripMenuItemClick);
			// 
			// dateiUeberFTPHochladenToolStripMenuItem
			// 
			this.dateiUeberFTPHochladenToolStripMenuItem.Enabled = false;
			this.dateiUeberFTPHochladenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dateiUeberFTPHochladenToolStripMenuItem.Image")));
			this.dateiUeberFTPHochladenToolStripMenuItem.Name = "dateiUeberFTPHochladenToolStripMenuItem";
			this.dateiUeberFTPHochladenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.dateiUeberFTPHochladenToolStripMenuItem.Text = "Datei über FTP hochladen";
			this.dateiUeberFTPHochladenToolStripMenuItem.Click += new System.EventHandler(this.startFtpUpload);
			// 
			// dateiExportierenToolStripMenuItem
			// 
			this.dateiExportierenToolStripMenuItem.Enabled = false;
			this.dateiExportierenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dateiExportierenToolStripMenuItem.Image")));
			this.dateiExportierenToolStripMenuItem.Name = "dateiExportierenToolStripMenuItem";
			this.dateiExportierenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.dateiExportierenToolStripMenuItem.Text = "Datei exportieren";
			this.dateiExportierenToolStripMenuItem.Click += new System.EventHandler(this.startExportHtml);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(228, 6);
			// 
			// schliessenToolStripMenuItem
			// 
			this.schliessenToolStripMenuItem.Enabled = false;
			this.schliessenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("schliessenToolStripMenuItem.Image")));
			this.schliessenToolStripMenuItem.Name = "schliessenToolStripMenuItem";
			this.schliessenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
			this.schliessenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
			this.schliessenToolStripMenuItem.Text = "Schliessen...";
			this.schliessenToolStripMenuItem.Click += new System.EventHandler(this.SchliessenToolStripMenuItemClick);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.suchenUndErsetzenToolStripMenuItem,
			this.headerUndFooterToolStripMenuItem,
			this.kategorieUmbenennenToolStripMenuItem,
			this.kategorie_loeschen,
			this.merge_feeds,
			this.add_guids,
			this.toolStripSeparator5,
			this.servermanagerToolStripMenuItem,
			this.toolStripSeparator2,
			this.einstellungenToolStripMenuItem,
			this.infoToolStripMenuItem});
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(49, 20);
			this.toolStripMenuItem2.Text = "Extras";
			// 
			// suchenUndErsetzenToolStripMenuItem
			// 
			this.suchenUndErsetzenToolStripMenuItem.Enabled = false;
			this.suchenUndErsetzenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("suchenUndErsetzenToolStripMenuItem.Image")));
			this.suchenUndErsetzenToolStripMenuItem.Name = "suchenUndErsetzenToolStripMenuItem";
			this.suchenUndErsetzenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
			this.suchenUndErsetzenToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
			this.suchenUndErsetzenToolStripMenuItem.Text = "Suchen und Ersetzen...";
			this.suchenUndErsetzenToolStripMenuItem.Click += new System.EventHandler(this.startSuchenUndErsetzen);
			// 
			// headerUndFooterToolStripMenuItem
			// 
			this.headerUndFooterToolStripMenuItem.Enabled = false;
			this.headerUndFooterToolStripMenuItem.Name = "headerUndFooterToolStripMenuItem";
			this.headerUndFooterToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
			this.headerUndFooterToolStripMenuItem.Text = "Header und Footer";
			this.headerUndFooterToolStripMenuItem.Click += new System.EventHandler(this.HeaderUndFooterToolStripMenuItemClick);
			// 
			// kategorieUmbenennenToolStripMenuItem
			// 
			this.kategorieUmbenennenToolStripMenuItem.Enabled = false;
			this.kategorieUmbenennenToolStripMenuItem.Name = "kategorieUmbenennenToolStripMenuItem";
			this.kategorieUmbenennenToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
			this.kategorieUmbenennenToolStripMenuItem.Text = "Kategorie umbenennen...";
			this.kategorieUmbenennenToolStripMenuItem.Click += new System.EventHandler(this.KategorieUmbenennenToolStripMenuItemClick);
			// 
			// kategorie_loeschen
			// 
			this.kategorie_loeschen.Enabled = false;
			this.kategorie_loeschen.Name = "kategorie_loeschen";
			this.kategorie_loeschen.Size = new System.Drawing.Size(235, 22);
			this.kategorie_loeschen.Text = "kategorie_loeschen";
			this.kategorie_loeschen.Click += new System.EventHandler(this.Kategorie_loeschenClick);
			// 
			// merge_feeds
			// 
			this.merge_feeds.Enabled = false;
			this.merge_feeds.Name = "merge_feeds";
			this.merge_feeds.Size = new System.Drawing.Size(235, 22);
			this.merge_feeds.Text = "merge_feeds";
			this.merge_feeds.Click += new System.EventHandler(this.Merge_feedsClick);
			// 
			// add_guids
			// 
			this.add_guids.Enabled = false;
			this.add_guids.Name = "add_guids";
			this.add_guids.Size = new System.Drawing.Size(235, 22);
			this.add_guids.Text = "add_guids";
			this.add_guids.Visible = false;
			this.add_guids.Click += new System.EventHandler(this.Add_guidsClick);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(232, 6);
			// 
			// servermanagerToolStripMenuItem
			// 
			this.servermanagerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("servermanagerToolStripMenuItem.Image")));
			this.servermanagerToolStripMenuItem.Name = "servermanagerToolStripMenuItem";
			this.servermanagerToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
			this.servermanagerToolStripMenuItem.Text = "Serververwaltung";
			this.servermanagerToolStripMenuItem.Click += new System.EventHandler(this.ServermanagerToolStripMenuItemClick);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(232, 6);
			// 
			// einstellungenToolStripMenuItem
			// 
			this.einstellungenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("einstellungenToolStripMenuItem.Image")));
			this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
			this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
			this.einstellungenToolStripMenuItem.Text = "Einstellungen";
			this.einstellungenToolStripMenuItem.Click += new System.EventHandler(this.EinstellungenToolStripMenuItemClick);
			// 
			// infoToolStripMenuItem
			// 
			this.infoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("infoToolStripMenuItem.Image")));
			this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
			this.infoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
			this.infoToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
			this.infoToolStripMenuItem.Text = "Über...";
			this.infoToolStripMenuItem.Click += new System.EventHandler(this.InfoToolStripMenuItemClick);
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(0, 0);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(121, 21);
			this.comboBox1.TabIndex = 0;
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1DoWork);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.toolStripLabel1);
			this.panel1.Controls.Add(this.pictureBox3);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 602);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(932, 31);
			this.panel1.TabIndex = 5;
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.toolStripLabel1.Location = new System.Drawing.Point(31, 4);
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(895, 20);
			this.toolStripLabel1.TabIndex = 3;
			this.toolStripLabel1.Text = "toolStripLabel1";
			this.toolStripLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripLabel1.Visible = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(1, 1);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(25, 25);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 2;
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Visible = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(1, 1);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(25, 25);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Visible = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(1, 1);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(25, 25);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Visible = false;
			// 
			// timer2
			// 
			this.timer2.Enabled = true;
			this.timer2.Interval = 10;
			this.timer2.Tick += new System.EventHandler(this.Timer2Tick);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// timer3
			// 
			this.timer3.Interval = 200;
			this.timer3.Tick += new System.EventHandler(this.Timer3Tick);
			// 
			// timer4
			// 
			this.timer4.Interval = 5000;
			this.timer4.Tick += new System.EventHandler(this.Timer4Tick);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.neu);
			this.tabPage2.Controls.Add(this.entries);
			this.tabPage2.Location = new System.Drawing.Point(4, 26);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(924, 518);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Einträge";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// neu
			// 
			this.neu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.neu.Location = new System.Drawing.Point(809, 489);
			this.neu.Name = "neu";
			this.neu.Size = new System.Drawing.Size(112, 23);
			this.neu.TabIndex = 8;
			this.neu.Text = "Neuer Eintrag";
			this.neu.UseVisualStyleBackColor = true;
			this.neu.Click += new System.EventHandler(this.NeuClick);
			// 
			// entries
			// 
			this.entries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.entries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3});
			this.entries.ContextMenuStrip = this.contextMenuStrip1;
			this.entries.Cursor = System.Windows.Forms.Cursors.Default;
			this.entries.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.entries.FullRowSelect = true;
			this.entries.Location = new System.Drawing.Point(3, 5);
			this.entries.MultiSelect = false;
			this.entries.Name = "entries";
			this.entries.Size = new System.Drawing.Size(918, 480);
			this.entries.TabIndex = 7;
			this.entries.UseCompatibleStateImageBehavior = false;
			this.entries.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 524;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Width = 204;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Width = 182;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.authorOfWholeFeed_Input);
			this.tabPage1.Controls.Add(this.authorOfWholeFeed);
			this.tabPage1.Controls.Add(this.copyright);
			this.tabPage1.Controls.Add(this.language_written);
			this.tabPage1.Controls.Add(this.description);
			this.tabPage1.Controls.Add(this.link);
			this.tabPage1.Controls.Add(this.titel);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.selbst_eintragen);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.language);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Location = new System.Drawing.Point(4, 26);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(924, 518);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Allgemeine Einstellungen";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel2);
			this.groupBox1.Controls.Add(this.pictureBox4);
			this.groupBox1.Controls.Add(this.enclosure_url);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Location = new System.Drawing.Point(8, 375);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(614, 128);
			this.groupBox1.TabIndex = 26;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "text here";
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.panel2.Controls.Add(this.pictureSizeWrong);
			this.panel2.Controls.Add(this.pictureSizeOk);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.pictureSizeInfo);
			this.panel2.ForeColor = System.Drawing.Color.Black;
			this.panel2.Location = new System.Drawing.Point(6, 71);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(396, 41);
			this.panel2.TabIndex = 27;
			// 
			// pictureSizeWrong
			// 
			this.pictureSizeWrong.Image = ((System.Drawing.Image)(resources.GetObject("pictureSizeWrong.Image")));
			this.pictureSizeWrong.Location = new System.Drawing.Point(3, 4);
			this.pictureSizeWrong.Name = "pictureSizeWrong";
			this.pictureSizeWrong.Size = new System.Drawing.Size(32, 32);
			this.pictureSizeWrong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureSizeWrong.TabIndex = 4;
			this.pictureSizeWrong.TabStop = false;
			this.pictureSizeWrong.Visible = false;
			// 
			// pictureSizeOk
			// 
			this.pictureSizeOk.Image = ((System.Drawing.Image)(resources.GetObject("pictureSizeOk.Image")));
			this.pictureSizeOk.Location = new System.Drawing.Point(3, 4);
			this.pictureSizeOk.Name = "pictureSizeOk";
			this.pictureSizeOk.Size = new System.Drawing.Size(32, 32);
			this.pictureSizeOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureSizeOk.TabIndex = 3;
			this.pictureSizeOk.TabStop = false;
			this.pictureSizeOk.Visible = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(41, 4);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(352, 32);
			this.label1.TabIndex = 2;
			this.label1.Text = "text ratio 2:1 here";
			// 
			// pictureSizeInfo
			// 
			this.pictureSizeInfo.Image = ((System.Drawing.Image)(resources.GetObject("pictureSizeInfo.Image")));
			this.pictureSizeInfo.Location = new System.Drawing.Point(3, 4);
			this.pictureSizeInfo.Name = "pictureSizeInfo";
			this.pictureSizeInfo.Size = new System.Drawing.Size(32, 32);
			this.pictureSizeInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureSizeInfo.TabIndex = 1;
			this.pictureSizeInfo.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.Color.GhostWhite;
			this.pictureBox4.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.ErrorImage")));
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(408, 19);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(200, 100);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox4.TabIndex = 9;
			this.pictureBox4.TabStop = false;
			// 
			// enclosure_url
			// 
			this.enclosure_url.Location = new System.Drawing.Point(6, 45);
			this.enclosure_url.Name = "enclosure_url";
			this.enclosure_url.Size = new System.Drawing.Size(396, 20);
			this.enclosure_url.TabIndex = 1;
			this.enclosure_url.TextChanged += new System.EventHandler(this.callAndersGemachtAfterEditingTextBox);
			this.enclosure_url.Leave += new System.EventHandler(this.Enclosure_urlLeave);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(4, 19);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(147, 23);
			this.label8.TabIndex = 0;
			this.label8.Text = "path of the file";
			this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// authorOfWholeFeed_Input
			// 
			this.authorOfWholeFeed_Input.Location = new System.Drawing.Point(171, 85);
			this.authorOfWholeFeed_Input.Multiline = true;
			this.authorOfWholeFeed_Input.Name = "authorOfWholeFeed_Input";
			this.authorOfWholeFeed_Input.Size = new System.Drawing.Size(451, 20);
			this.authorOfWholeFeed_Input.TabIndex = 16;
			this.authorOfWholeFeed_Input.TextChanged += new System.EventHandler(this.callAndersGemachtAfterEditingTextBox);
			// 
			// authorOfWholeFeed
			// 
			this.authorOfWholeFeed.Location = new System.Drawing.Point(8, 88);
			this.authorOfWholeFeed.Name = "authorOfWholeFeed";
			this.authorOfWholeFeed.Size = new System.Drawing.Size(157, 23);
			this.authorOfWholeFeed.TabIndex = 15;
			this.authorOfWholeFeed.Text = "authorOfWholeFeed";
			// 
			// copyright
			// 
			this.copyright.Location = new System.Drawing.Point(171, 329);
			this.copyright.Name = "copyright";
			this.copyright.Size = new System.Drawing.Size(317, 20);
			this.copyright.TabIndex = 13;
			this.copyright.TextChanged += new System.EventHandler(this.callAndersGemachtAfterEditingTextBox);
			// 
			// language_written
			// 
			this.language_written.Location = new System.Drawing.Point(522, 265);
			this.language_written.Name = "language_written";
			this.language_written.Size = new System.Drawing.Size(100, 20);
			this.language_written.TabIndex = 11;
			this.language_written.Visible = false;
			this.language_written.TextChanged += new System.EventHandler(this.callAndersGemachtAfterEditingTextBox);
			// 
			// description
			// 
			this.description.Location = new System.Drawing.Point(171, 111);
			this.description.Multiline = true;
			this.description.Name = "description";
			this.description.Size = new System.Drawing.Size(451, 147);
			this.description.TabIndex = 7;
			this.description.TextChanged += new System.EventHandler(this.callAndersGemachtAfterEditingTextBox);
			// 
			// link
			// 
			this.link.Location = new System.Drawing.Point(171, 59);
			this.link.Multiline = true;
			this.link.Name = "link";
			this.link.Size = new System.Drawing.Size(451, 20);
			this.link.TabIndex = 4;
			this.link.TextChanged += new System.EventHandler(this.callAndersGemachtAfterEditingTextBox);
			// 
			// titel
			// 
			this.titel.Location = new System.Drawing.Point(171, 33);
			this.titel.Name = "titel";
			this.titel.Size = new System.Drawing.Size(451, 20);
			this.titel.TabIndex = 3;
			this.titel.TextChanged += new System.EventHandler(this.callAndersGemachtAfterEditingTextBox);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 332);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(157, 23);
			this.label6.TabIndex = 12;
			this.label6.Text = "Copyright-Hinweis";
			// 
			// selbst_eintragen
			// 
			this.selbst_eintragen.Location = new System.Drawing.Point(171, 291);
			this.selbst_eintragen.Name = "selbst_eintragen";
			this.selbst_eintragen.Size = new System.Drawing.Size(317, 24);
			this.selbst_eintragen.TabIndex = 10;
			this.selbst_eintragen.Text = "Sprachcode selbst eintragen";
			this.selbst_eintragen.UseVisualStyleBackColor = true;
			this.selbst_eintragen.CheckedChanged += new System.EventHandler(this.Seltene_anzeigenCheckedChanged);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 267);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(157, 23);
			this.label5.TabIndex = 9;
			this.label5.Text = "Sprache";
			// 
			// language
			// 
			this.language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.language.FormattingEnabled = true;
			this.language.Items.AddRange(new object[] {
			"Deutsch (Deutschland)",
			"Deutsch (Österreich)",
			"Deutsch (Schweiz)",
			"English(UK)",
			"English(US)",
			"Française",
			"Español",
			"русский язык",
			"polski",
			"Romanian"});
			this.language.Location = new System.Drawing.Point(171, 264);
			this.language.Name = "language";
			this.language.Size = new System.Drawing.Size(317, 21);
			this.language.TabIndex = 8;
			this.language.SelectedIndexChanged += new System.EventHandler(this.LanguageSelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 114);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(157, 23);
			this.label4.TabIndex = 6;
			this.label4.Text = "Kurze Beschreibung";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 62);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(157, 23);
			this.label3.TabIndex = 5;
			this.label3.Text = "Adresse der zugehörigen Seite";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 36);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(153, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = "Titel des Feeds";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.expertsTab);
			this.tabControl1.Enabled = false;
			this.tabControl1.HotTrack = true;
			this.tabControl1.Location = new System.Drawing.Point(0, 51);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Padding = new System.Drawing.Point(6, 5);
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(932, 548);
			this.tabControl1.TabIndex = 1;
			// 
			// expertsTab
			// 
			this.expertsTab.Controls.Add(this.linkSelf);
			this.expertsTab.Controls.Add(this.labelLinkSelf);
			this.expertsTab.Controls.Add(this.version);
			this.expertsTab.Controls.Add(this.label9);
			this.expertsTab.Location = new System.Drawing.Point(4, 26);
			this.expertsTab.Name = "expertsTab";
			this.expertsTab.Padding = new System.Windows.Forms.Padding(3);
			this.expertsTab.Size = new System.Drawing.Size(924, 518);
			this.expertsTab.TabIndex = 2;
			this.expertsTab.Text = "expertsTab";
			this.expertsTab.UseVisualStyleBackColor = true;
			// 
			// linkSelf
			// 
			this.linkSelf.Location = new System.Drawing.Point(238, 48);
			this.linkSelf.Name = "linkSelf";
			this.linkSelf.Size = new System.Drawing.Size(371, 20);
			this.linkSelf.TabIndex = 4;
			this.linkSelf.TextChanged += new System.EventHandler(this.callAndersGemachtAfterEditingTextBox);
			// 
			// labelLinkSelf
			// 
			this.labelLinkSelf.Location = new System.Drawing.Point(8, 51);
			this.labelLinkSelf.Name = "labelLinkSelf";
			this.labelLinkSelf.Size = new System.Drawing.Size(224, 15);
			this.labelLinkSelf.TabIndex = 3;
			this.labelLinkSelf.Text = "labelLinkSelf";
			// 
			// version
			// 
			this.version.Location = new System.Drawing.Point(238, 22);
			this.version.Name = "version";
			this.version.Size = new System.Drawing.Size(67, 20);
			this.version.TabIndex = 1;
			this.version.TextChanged += new System.EventHandler(this.callAndersGemachtAfterEditingTextBox);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 25);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(224, 15);
			this.label9.TabIndex = 0;
			this.label9.Text = "label9";
			// 
			// backgroundWorker2
			// 
			this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker2DoWork);
			// 
			// hauptfenster
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(932, 633);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.panel1);
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "hauptfenster";
			this.helpProvider1.SetShowHelp(this, true);
			this.Text = "Easy Feed Editor";
			this.contextMenuStrip1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureSizeWrong)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureSizeOk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureSizeInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.expertsTab.ResumeLayout(false);
			this.expertsTab.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
