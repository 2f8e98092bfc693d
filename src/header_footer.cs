/*
 * Wraps the content of each feed entry in a header and footer typed by the user. It changes the
 * shared feed object in place, so the caller sees the result through the same object once OK
 * returns.
 */
using System;
using System.Windows.Forms;
using dotFeedLib;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Puts a header before and a footer after the content of every entry of the feed.
	/// </summary>
	public class header_footer : Form
	{
		private feed_object feed;
		private System.Windows.Forms.Label explanation;
		private System.Windows.Forms.Label labelHeader;
		private System.Windows.Forms.TextBox header;
		private System.Windows.Forms.CheckBox newLine;
		private System.Windows.Forms.Label labelFooter;
		private System.Windows.Forms.TextBox footer;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Button abort;

		public header_footer(feed_object feed)
		{
			this.feed = feed;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			int languageID = new config_info().getUsedLanguageID();
			header_footer_language lang = new header_footer_language(languageID);
			efeComponentsLanguage efe = new efeComponentsLanguage(languageID);
			someUIComponentsLanguage ui = new someUIComponentsLanguage(languageID);
			this.explanation = new System.Windows.Forms.Label();
			this.labelHeader = new System.Windows.Forms.Label();
			this.header = new System.Windows.Forms.TextBox();
			this.newLine = new System.Windows.Forms.CheckBox();
			this.labelFooter = new System.Windows.Forms.Label();
			this.footer = new System.Windows.Forms.TextBox();
			this.ok = new System.Windows.Forms.Button();
			this.abort = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// explanation
			// 
			this.explanation.Location = new System.Drawing.Point(12, 9);
			this.explanation.Name = "explanation";
			this.explanation.Size = new System.Drawing.Size(456, 45);
			this.explanation.Text = lang.explainationHeaderFooter;
			// 
			// labelHeader
			// 
			this.labelHeader.Location = new System.Drawing.Point(12, 58);
			this.labelHeader.Name = "labelHeader";
			this.labelHeader.Size = new System.Drawing.Size(456, 15);
			this.labelHeader.Text = lang.Header;
			// 
			// header
			// 
			this.header.Location = new System.Drawing.Point(12, 76);
			this.header.Multiline = true;
			this.header.Name = "header";
			this.header.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.header.Size = new System.Drawing.Size(456, 80);
			this.header.TabIndex = 0;
			// 
			// newLine
			// 
			this.newLine.Checked = true;
			this.newLine.Location = new System.Drawing.Point(12, 160);
			this.newLine.Name = "newLine";
			this.newLine.Size = new System.Drawing.Size(456, 20);
			this.newLine.TabIndex = 1;
			this.newLine.Text = lang.addNewLineAtTheEndOfHeader;
			// 
			// labelFooter
			// 
			this.labelFooter.Location = new System.Drawing.Point(12, 188);
			this.labelFooter.Name = "labelFooter";
			this.labelFooter.Size = new System.Drawing.Size(456, 15);
			this.labelFooter.Text = lang.Footer;
			// 
			// footer
			// 
			this.footer.Location = new System.Drawing.Point(12, 206);
			this.footer.Multiline = true;
			this.footer.Name = "footer";
			this.footer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.footer.Size = new System.Drawing.Size(456, 80);
			this.footer.TabIndex = 2;
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(262, 296);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(100, 23);
			this.ok.TabIndex = 3;
			this.ok.Text = ui.OK;
			this.ok.UseVisualStyleBackColor = true;
			this.ok.Click += new System.EventHandler(this.OkClick);
			// 
			// abort
			// 
			this.abort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.abort.Location = new System.Drawing.Point(368, 296);
			this.abort.Name = "abort";
			this.abort.Size = new System.Drawing.Size(100, 23);
			this.abort.TabIndex = 4;
			this.abort.Text = ui.Abort;
			this.abort.UseVisualStyleBackColor = true;
			// 
			// header_footer
			// 
			this.CancelButton = this.abort;
			this.ClientSize = new System.Drawing.Size(480, 331);
			this.Controls.Add(this.explanation);
			this.Controls.Add(this.labelHeader);
			this.Controls.Add(this.header);
			this.Controls.Add(this.newLine);
			this.Controls.Add(this.labelFooter);
			this.Controls.Add(this.footer);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.abort);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "header_footer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = efe.addHeaderAndFooter;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void OkClick(object sender, EventArgs e)
		{
			string before = header.Text;
			// the content is HTML, so the line break is a <br />
			if(before != "" && newLine.Checked)
			{
				// For example, header "Hi" with the box checked and content "text" gives "Hi<br
				// />text" followed by the footer. An empty header adds no break.
				before += "<br />";
			}
			foreach(entry item in feed.entries)
			{
				item.content = before + item.content + footer.Text;
			}
			DialogResult = DialogResult.OK;
		}
	}
}
