/*
 * Exports the feed to an HTML page through a form that lets the user choose a template and add a
 * welcome text, a license, a website and further links. On load it fills the template list from
 * templates.xml, and may also restore saved links from links.xml. When the selection changes, the
 * template's "links" flag decides whether the links grid can be used. The Next button asks for a
 * target file, loads and fills the chosen template, and copies the template folder's other files
 * beside the page before writing it. The shared templates list ties these handlers together.
 */
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Windows.Forms;
using efeTemplate;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Exports the feed into an HTML page filled from one of the templates that config/templates.xml
	/// lists. The templates lie in config/templates/(language folder)/(template folder)/; every file
	/// of that folder other than the page itself is copied beside the written page.
	/// </summary>
	public class export_html : Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox welcomeText;
		private System.Windows.Forms.Button useDescription;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox templateChoice;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox licenseText;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox wwwText;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.DataGridView linksGrid;
		private System.Windows.Forms.Label notSupportedLabel;
		private System.Windows.Forms.Button nextButton;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;

		private feed_object feed;
		private hauptfenster mainWindow;
		/// <summary>
		/// Holds the template nodes in the same order as the items of templateChoice, so
		/// SelectedIndex points at the matching node.
		/// </summary>
		private XmlNodeList templates;

		public export_html(feed_object feed, hauptfenster mainWindow)
		{
			this.feed = feed;
			this.mainWindow = mainWindow;
			InitializeComponent();
			language_support();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.welcomeText = new System.Windows.Forms.TextBox();
			this.useDescription = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.templateChoice = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.licenseText = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.wwwText = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.linksGrid = new System.Windows.Forms.DataGridView();
			this.notSupportedLabel = new System.Windows.Forms.Label();
			this.nextButton = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Size = new System.Drawing.Size(536, 32);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.welcomeText);
			this.groupBox1.Controls.Add(this.useDescription);
			this.groupBox1.Location = new System.Drawing.Point(12, 45);
			this.groupBox1.Size = new System.Drawing.Size(536, 125);
			this.label2.Location = new System.Drawing.Point(10, 18);
			this.label2.Size = new System.Drawing.Size(516, 18);
			this.welcomeText.Location = new System.Drawing.Point(10, 38);
			this.welcomeText.Multiline = true;
			this.welcomeText.Name = "welcomeText";
			this.welcomeText.Size = new System.Drawing.Size(516, 50);
			this.useDescription.Location = new System.Drawing.Point(10, 93);
			this.useDescription.Name = "useDescription";
			this.useDescription.Size = new System.Drawing.Size(260, 24);
			this.useDescription.Click += new System.EventHandler(this.useDescription_Click);
			// 
			// label3, templateChoice
			// 
			this.label3.Location = new System.Drawing.Point(12, 181);
			this.label3.Size = new System.Drawing.Size(110, 18);
			this.templateChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.templateChoice.Location = new System.Drawing.Point(132, 178);
			this.templateChoice.Name = "templateChoice";
			this.templateChoice.Size = new System.Drawing.Size(250, 21);
			this.templateChoice.SelectedIndexChanged += new System.EventHandler(this.templateChoice_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.licenseText);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.wwwText);
			this.groupBox2.Location = new System.Drawing.Point(12, 210);
			this.groupBox2.Size = new System.Drawing.Size(536, 82);
			this.label4.Location = new System.Drawing.Point(10, 24);
			this.label4.Size = new System.Drawing.Size(110, 18);
			this.licenseText.Location = new System.Drawing.Point(120, 21);
			this.licenseText.Name = "licenseText";
			this.licenseText.Size = new System.Drawing.Size(406, 20);
			this.label5.Location = new System.Drawing.Point(10, 52);
			this.label5.Size = new System.Drawing.Size(110, 18);
			this.wwwText.Location = new System.Drawing.Point(120, 49);
			this.wwwText.Name = "wwwText";
			this.wwwText.Size = new System.Drawing.Size(406, 20);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.linksGrid);
			this.groupBox3.Controls.Add(this.notSupportedLabel);
			this.groupBox3.Location = new System.Drawing.Point(12, 300);
			this.groupBox3.Size = new System.Drawing.Size(536, 230);
			this.label6.Location = new System.Drawing.Point(10, 18);
			this.label6.Size = new System.Drawing.Size(516, 32);
			this.linksGrid.ColumnCount = 2;
			this.linksGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.linksGrid.Location = new System.Drawing.Point(10, 52);
			this.linksGrid.Name = "linksGrid";
			this.linksGrid.Size = new System.Drawing.Size(516, 148);
			this.notSupportedLabel.Location = new System.Drawing.Point(10, 204);
			this.notSupportedLabel.Size = new System.Drawing.Size(516, 18);
			// 
			// nextButton
			// 
			this.nextButton.Location = new System.Drawing.Point(448, 540);
			this.nextButton.Name = "nextButton";
			this.nextButton.Size = new System.Drawing.Size(100, 25);
			this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.FileName = "index.html";
			this.saveFileDialog1.Filter = "HTML|*.html;*.htm";
			// 
			// export_html
			// 
			this.ClientSize = new System.Drawing.Size(560, 577);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.templateChoice);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.nextButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "export_html";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.export_html_Load);
		}

		private void language_support()
		{
			export_html_language lang = new export_html_language(new config_info().getUsedLanguageID());
			this.Text = lang.titleOfWindow;
			label1.Text = lang.makeSettingsText;
			groupBox1.Text = lang.welcomeMessage;
			label2.Text = lang.welcomeMessageLonger;
			useDescription.Text = lang.useDescriptionOfFeed;
			label3.Text = lang.template;
			groupBox2.Text = lang.details;
			label4.Text = lang.license;
			label5.Text = lang.www;
			groupBox3.Text = lang.furtherLinks;
			label6.Text = lang.explanationFurtherLinks;
			linksGrid.Columns[0].HeaderText = lang.titleOfLink;
			linksGrid.Columns[1].HeaderText = lang.targetOfLink;
			notSupportedLabel.Text = lang.notSupportedByTemplate;
			nextButton.Text = lang.next;
		}

		private void export_html_Load(object sender, EventArgs e)
		{
			config_info conf = new config_info();
			error_messages msg = new error_messages(conf.getUsedLanguageID());
			try
			{
				XmlDocument doc = new XmlDocument();
				// With no resolver, the document does not fetch external DTDs or entities while
				// loading.
				doc.XmlResolver = null;
				doc.Load(config_helper_class.path_of_config() + "templates.xml");
				templates = doc.SelectNodes("templates/template");
				foreach(XmlNode n in templates)
				{
					// A template without a name element throws here and is reported as a damaged
					// templates.xml.
					templateChoice.Items.Add(n["name"].InnerText);
				}
				// An empty list throws here and counts as a damaged file.
				templateChoice.SelectedIndex = 0;
			}
			catch(Exception)
			{
				new fehler("EFE-3.0-HT-O-1", msg.EFE_3_0_HT_O_1).ShowDialog();
				// Closing stops Load at once, so no links are read for a form that is going away.
				Close();
				return;
			}
			if(conf.getBoolValue("store_last_used_export_links"))
			{
				try
				{
					XmlDocument doc = new XmlDocument();
					doc.XmlResolver = null;
					doc.Load(config_helper_class.path_of_config() + "links.xml");
					foreach(XmlNode n in doc.SelectNodes("links/link"))
					{
						linksGrid.Rows.Add(n["title"].InnerText, n["target"].InnerText);
					}
				}
				catch(Exception)
				{
					// A missing or unreadable links.xml is only reported, and the export form
					// stays usable with an empty grid.
					new fehler("EFE-3.0-HT-O-2", msg.EFE_3_0_HT_O_2and3).ShowDialog();
				}
			}
		}

		private void useDescription_Click(object sender, EventArgs e)
		{
			welcomeText.Text = feed.description;
		}

		private void templateChoice_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the exact text "true" turns the links grid on; any other text, such as "True",
			// turns it off and shows the not-supported note.
			bool showsLinks = templates[templateChoice.SelectedIndex]["links"].InnerText == "true";
			linksGrid.Enabled = showsLinks;
			notSupportedLabel.Visible = !showsLinks;
		}

		private void nextButton_Click(object sender, EventArgs e)
		{
			if(saveFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			config_info conf = new config_info();
			error_messages msg = new error_messages(conf.getUsedLanguageID());
			XmlNode template = templates[templateChoice.SelectedIndex];
			// With a config path P, a language folder L and a template folder T, the result is P +
			// "templates/L/T/". The trailing slash lets folder.Length cut it from the full paths
			// found below.
			string folder = config_helper_class.path_of_config() + "templates/" + new export_html_language(conf.getUsedLanguageID()).templateFolder + "/" + template["folder"].InnerText + "/";
			string file = template["file"].InnerText;

			// the filled rows of the links table, without the row for a new link
			int count = linksGrid.Rows.Count - 1;
			// The grid's add-row sits last, so three filled rows give Rows.Count 4 and count 3.
			// Empty cells turn into empty strings through Convert.ToString.
			string[] linkTitles = new string[count];
			string[] linkTargets = new string[count];
			for(int i = 0; i < count; i++)
			{
				linkTitles[i] = Convert.ToString(linksGrid.Rows[i].Cells[0].Value);
				linkTargets[i] = Convert.ToString(linksGrid.Rows[i].Cells[1].Value);
			}
			if(conf.getBoolValue("store_last_used_export_links"))
			{
				// The links are stored before the template is opened, so they are kept even if a
				// later step fails.
				storeLinks(linkTitles, linkTargets, msg);
			}

			efeTemplateClass tpl;
			try
			{
				tpl = new efeTemplateClass(folder + file);
			}
			catch(Exception)
			{
				new fehler("EFE-3.0-HT-TE-1", msg.EFE_3_0_HT_TE_1PART1 + file + msg.EFE_3_0_HT_TE_1PART2).ShowDialog();
				Close();
				return;
			}

			assign(tpl, "title", feed.title);
			assign(tpl, "link", feed.link);
			assign(tpl, "description", feed.description);
			assign(tpl, "language", feed.language);
			assign(tpl, "copyright", feed.copyright);
			assign(tpl, "author", feed.authorOfWholeFeed);
			assign(tpl, "welcome", welcomeText.Text);
			assign(tpl, "license", licenseText.Text);
			assign(tpl, "www", wwwText.Text);
			// Both conditions must hold: a template that does not support links gets "false" even
			// when rows are filled.
			tpl.assign_value("show_links", linksGrid.Enabled && count > 0 ? "true" : "false");

			dotFeedLib.entry[] list = feed.entries;
			string[] titles = new string[list.Length];
			string[] links = new string[list.Length];
			string[] contents = new string[list.Length];
			string[] authors = new string[list.Length];
			string[] dates = new string[list.Length];
			for(int i = 0; i < list.Length; i++)
			{
				titles[i] = WebUtility.HtmlEncode(list[i].title);
				links[i] = WebUtility.HtmlEncode(list[i].link);
				// the content of an entry is HTML already
				contents[i] = list[i].content;
				authors[i] = WebUtility.HtmlEncode(list[i].author);
				// DateTime.ToString() without a format uses the current culture's date format.
				dates[i] = list[i].pubDate.ToString();
			}
			efeTplArray entries = new efeTplArray();
			entries.add_var("entry_title", titles);
			entries.add_var("entry_link", links);
			entries.add_var("entry_content", contents);
			entries.add_var("entry_author", authors);
			entries.add_var("entry_date", dates);
			tpl.assign_array("entries", entries);

			efeTplArray furtherLinks = new efeTplArray();
			// Links are encoded only for the template; storeLinks received the raw text.
			furtherLinks.add_var("link_title", Array.ConvertAll(linkTitles, WebUtility.HtmlEncode));
			furtherLinks.add_var("link_target", Array.ConvertAll(linkTargets, WebUtility.HtmlEncode));
			tpl.assign_array("links", furtherLinks);

			string page;
			try
			{
				page = tpl.parse();
			}
			catch(Exception)
			{
				new fehler("EFE-3.0-HT-TM-2", msg.EFE_3_0_HT_TM_2).ShowDialog();
				return;
			}

			// the template's other files go beside the page, in the same subfolders
			string target = Path.GetDirectoryName(saveFileDialog1.FileName) + "/";
			try
			{
				foreach(string dir in Directory.GetDirectories(folder, "*", SearchOption.AllDirectories))
				{
					Directory.CreateDirectory(target + dir.Substring(folder.Length));
				}
			}
			catch(Exception)
			{
				// Export stops before any file is copied, and the form stays open so the user can
				// try again.
				new fehler("EFE-3.0-HT-TM-1", msg.EFE_3_0_HT_TM_1).ShowDialog();
				return;
			}
			foreach(string f in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
			{
				// The template page is compared by its path relative to the template folder, so
				// only the file named in templates.xml is skipped.
				if(f.Substring(folder.Length) != file)
				{
					// Overwriting is allowed, so exporting again into the same folder refreshes
					// the copied files.
					File.Copy(f, target + f.Substring(folder.Length), true);
				}
			}
			// The page is written last. A template file with the same relative name as the chosen
			// page would be overwritten by it.
			File.WriteAllText(saveFileDialog1.FileName, page);

			mainWindow.zeige_info(new info_language(conf.getUsedLanguageID()).fileSuccesfullySavedHTML);
			Close();
		}

		/// <summary>
		/// Gives the template the value HTML-encoded, and "has_" + name as "true" when it is not empty.
		/// </summary>
		private static void assign(efeTemplateClass tpl, string name, string value)
		{
			tpl.assign_value(name, WebUtility.HtmlEncode(value));
			tpl.assign_value("has_" + name, string.IsNullOrEmpty(value) ? "false" : "true");
		}

		/// <summary>
		/// Rewrites links.xml completely from the given arrays, which must have the same length.
		/// With zero links the file holds only an empty links root. A save error is reported, and
		/// the export continues.
		/// </summary>
		private static void storeLinks(string[] titles, string[] targets, error_messages msg)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				XmlElement root = doc.CreateElement("links");
				doc.AppendChild(root);
				for(int i = 0; i < titles.Length; i++)
				{
					XmlElement link = doc.CreateElement("link");
					link.AppendChild(doc.CreateElement("title")).InnerText = titles[i];
					link.AppendChild(doc.CreateElement("target")).InnerText = targets[i];
					root.AppendChild(link);
				}
				doc.Save(config_helper_class.path_of_config() + "links.xml");
			}
			catch(Exception)
			{
				new fehler("EFE-3.0-HT-O-3", msg.EFE_3_0_HT_O_2and3).ShowDialog();
			}
		}
	}
}
