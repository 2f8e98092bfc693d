// Stand-in for the Skybound.Gecko browser engine, which is not available here. It renders nothing
// and holds only the members that wysiwyg calls. Its document stands for the shipped editor page
// (src/config/editor/editor.html): a body with a textarea and an element of class efe_output.
// Navigating to a page raises DocumentCompleted (as the blank page does once the control is
// created); "javascript:prepareForGettingHtml()" does what the page's function does: it copies the
// textarea into the value of efe_output and sets the status text. Other scripts are ignored.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Skybound.Gecko
{
	public class GeckoWebBrowser : Control
	{
		public event EventHandler StatusTextChanged;
		public event EventHandler DocumentCompleted;
		private string statusText = "";
		private GeckoDocument document = new GeckoDocument();

		public string StatusText { get { return statusText; } }
		public GeckoDocument Document { get { return document; } }

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Navigate("about:blank");
		}

		public void Navigate(string url)
		{
			if (url == "javascript:prepareForGettingHtml()")
			{
				GeckoElement output = document.Body.GetElementsByClassName("efe_output")[0];
				output.Attributes["value"].TextContent = document.Body.GetElementsByTagName("textarea")[0].InnerHtml;
				statusText = "Finished. Get HTML.";
				if (StatusTextChanged != null) StatusTextChanged(this, EventArgs.Empty);
			}
			else if (!url.StartsWith("javascript:"))
			{
				// raised later, as a browser does once the page has loaded
				BeginInvoke(new MethodInvoker(delegate {
					if (DocumentCompleted != null) DocumentCompleted(this, EventArgs.Empty);
				}));
			}
		}
	}

	public class GeckoDocument
	{
		public readonly GeckoElement Body = new GeckoElement("body", "");

		public GeckoDocument()
		{
			Body.children.Add(new GeckoElement("textarea", ""));
			Body.children.Add(new GeckoElement("input", "efe_output"));
		}
	}

	public class GeckoNode
	{
		public string TextContent = "";
	}

	public class GeckoElement : GeckoNode
	{
		internal string TagName;
		internal string ClassName;
		public string InnerHtml = "";
		public Dictionary<string, GeckoNode> Attributes = new Dictionary<string, GeckoNode>();
		internal List<GeckoElement> children = new List<GeckoElement>();

		internal GeckoElement(string tagName, string className)
		{
			TagName = tagName;
			ClassName = className;
			Attributes["value"] = new GeckoNode();
		}

		public GeckoElement[] GetElementsByTagName(string name)
		{
			return children.FindAll(delegate(GeckoElement c) { return c.TagName == name; }).ToArray();
		}

		public GeckoElement[] GetElementsByClassName(string name)
		{
			return children.FindAll(delegate(GeckoElement c) { return c.ClassName == name; }).ToArray();
		}
	}

	public static class Xpcom
	{
		public static void Initialize(string path) { }
	}
}
