/*
 * Hosts an HTML editor page inside an embedded Gecko browser and exchanges HTML with it through
 * javascript: navigations and the browser's status text. The constructor preloads the XULRunner
 * native libraries from the application folder and initializes XPCOM. init then hands out the
 * browser control. Its first DocumentCompleted starts navigation to the editor page, and the
 * second marks the editor loaded and raises finished. Reading HTML takes two steps:
 * prepare_for_getting_html runs a page script, the page signals by setting a fixed status text,
 * readyToReturnHtml fires, and only then does get_html return the text.
 */
using System;
using Skybound.Gecko;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Easy_Feed_Editor
{
    public class wysiwyg:textEditor
    {

        /// <summary>
        /// Both events are invoked directly without a null check, so handlers must be attached
        /// before init and prepare_for_getting_html are used.
        /// </summary>
        public override event EventHandler<EventArgs> finished;
        public override event EventHandler<EventArgs> readyToReturnHtml;

        /// <summary>
        /// With this flag, Windows resolves a loaded DLL's own dependencies from that DLL's folder
        /// instead of the application folder.
        /// </summary>
        private const uint LOAD_WITH_ALTERED_SEARCH_PATH = 0x00000008;

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr LoadLibraryEx(string dllFilePath, IntPtr hFile, uint dwFlags);

        /// <summary>
        /// A zero handle becomes an ApplicationException carrying the Win32 error code. The catch
        /// wraps that again with the file path, so callers get a plain Exception whose inner
        /// exception holds the detail.
        /// </summary>
        public static void LoadWin32Library(string dllFilePath)
        {
            try
            {
                IntPtr hModule = LoadLibraryEx(dllFilePath, IntPtr.Zero,
                LOAD_WITH_ALTERED_SEARCH_PATH);
                if (hModule == IntPtr.Zero)
                {
                    int errorCode = Marshal.GetLastWin32Error();
                    throw new ApplicationException(string.Format("error while loading : {0}, error - {1}", dllFilePath, errorCode));

                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("failed to load {0}{1}{2}",
                dllFilePath, Environment.NewLine, ex.Message), ex);
            }
        }

        private GeckoWebBrowser geckoWebBrowser1;
        string editorPath;
        string languageCode;
        bool editorStartedLoading;
        bool editorLoaded;

        /// <summary>
        /// isGetting blocks a second request while one is pending. alreadyGot stays false until the
        /// page has signalled that output is ready.
        /// </summary>
        bool isGetting;
        bool alreadyGot;
        public wysiwyg(string path, string lang)
        {

            editorPath = path;
            languageCode = lang;

            // Load dependencies into the current process
            string[] dependencies = new string[] {"plugins\\npnul32.dll","AccessibleMarshal.dll","freebl3.dll","IA2Marshal.dll",
        "javaxpcomglue.dll","js3250.dll","mozcpp19.dll","mozcrt19.dll","mozctl.dll",
        "mozctlx.dll","nspr4.dll","nss3.dll","nssckbi.dll","nssdbm3.dll",
        "nssutil3.dll","plc4.dll","plds4.dll","smime3.dll","softokn3.dll",
        "sqlite3.dll","ssl3.dll","xpcom.dll","xul.dll"};

            // Libraries are loaded in the listed order. The first failure throws out of the
            // constructor before the browser is created.
            foreach (string dependency in dependencies)
            {

                LoadWin32Library(Application.StartupPath + "\\xulrunner\\" + dependency);

            }

            // Create new Gecko instance
            geckoWebBrowser1 = new GeckoWebBrowser();

            // Bring up XULRunner
            Xpcom.Initialize(Application.StartupPath + "\\xulrunner");

        }


        public override void prepare_for_getting_html()
        {
            // If the editor is not loaded yet or a request is already pending, this returns
            // silently and no readyToReturnHtml will follow.
            if (editorLoaded && isGetting == false)
            {

                isGetting = true;
                alreadyGot = false;

                // Register the status changed event
                geckoWebBrowser1.StatusTextChanged += new EventHandler(geckoWebBrowser1_StatusTextChanged);

                // Pass the Javascript to geckoWebBrowser1 URL beginning with javascript: will be treated as Javascript
                geckoWebBrowser1.Navigate("javascript:prepareForGettingHtml()");

            }
        }


        public override string get_html()
        {

            if (alreadyGot == true)
            {
            // Reads the value attribute of the first element with class efe_output, which the page
            // script is expected to have filled.
            return geckoWebBrowser1.Document.Body.GetElementsByClassName("efe_output")[0].Attributes["value"].TextContent;
            }
            else
            {
                // Null is returned before the first signal and again once a new request has reset
                // alreadyGot.
                return null;
            }

        }

        public override void change_html(string html)
        {
            if (editorLoaded)
            {

                // Overwrites the first textarea and then reruns createEditor with the language
                // code so the editor picks up the new content. Before loading finishes, the call
                // does nothing.
                geckoWebBrowser1.Document.Body.GetElementsByTagName("textarea")[0].InnerHtml = html;


                geckoWebBrowser1.Navigate("javascript:createEditor('" + languageCode + "')");

            }

        }


        public override Control init()
        {
            this.geckoWebBrowser1.Location = new System.Drawing.Point(10, 3);

            this.geckoWebBrowser1.Name = "geckoWebBrowser1";

            this.geckoWebBrowser1.Size = new System.Drawing.Size(1000, 640);

            this.geckoWebBrowser1.TabIndex = 0;

            this.geckoWebBrowser1.DocumentCompleted += new System.EventHandler(this.geckofinished);

            return geckoWebBrowser1;

        }

        private static string build_uri(string input)
        {
            input = input.Replace(":\\\\", ":/");
            input = input.Replace("\\", "/");
            input = input.Replace("#", "%23");
            return("file:///" + input);
        }

        /// <summary>
        /// After the second completion the handler is detached, so the later javascript:
        /// navigations do not raise finished again.
        /// </summary>
        private void geckofinished(object sender, EventArgs e)
        {
            if (editorStartedLoading == false)
            {
                // Navigate to wysiwyg editor page
                geckoWebBrowser1.Navigate(build_uri(editorPath));

                editorStartedLoading = true;
            }
            else
            {
                editorLoaded = true;

                geckoWebBrowser1.DocumentCompleted -= this.geckofinished;


                finished(this, new EventArgs());

            }
        }

        private void geckoWebBrowser1_StatusTextChanged(object sender, EventArgs e)
        {

            if (isGetting && geckoWebBrowser1.StatusText == "Finished. Get HTML.")
            {

                // A new delegate for the same method and target still removes the one added in
                // prepare_for_getting_html, because delegates compare equal by target and method.
                geckoWebBrowser1.StatusTextChanged -= new EventHandler(geckoWebBrowser1_StatusTextChanged);

                isGetting = false;
                alreadyGot = true;


                readyToReturnHtml(this, new EventArgs());


            }
        }
        

    }
}
