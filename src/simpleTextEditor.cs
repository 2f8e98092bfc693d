/*
 * Defines an abstract editor contract and a plain TextBox implementation of it, followed by common
 * button and menu labels that are localized in the same way as the settings texts. The host calls
 * init to get the control to place on its form. init starts a 10 ms timer whose first tick turns
 * itself off and raises finished, so the ready signal arrives only after control returns to the
 * message loop. To read the content, the host calls prepare_for_getting_html, which here raises
 * readyToReturnHtml synchronously, and then calls get_html. change_html overwrites the text at any
 * time.
 */
using System;
using System.Windows.Forms;

namespace Easy_Feed_Editor
{
    /// <summary>
    /// Contract for the editors: init supplies the control, finished signals readiness, and content
    /// is read by calling prepare_for_getting_html, waiting for readyToReturnHtml and then calling
    /// get_html.
    /// </summary>
    public abstract class textEditor
    {
        public abstract void prepare_for_getting_html();

        public abstract string get_html();

        public abstract void change_html(string html);

        public abstract Control init();

        public abstract event EventHandler<EventArgs> finished;

        public abstract event EventHandler<EventArgs> readyToReturnHtml;
    }

    public class simpleTextEditor : textEditor
    {
        /// <summary>
        /// This is a Windows Forms timer, so its Tick handler runs on the UI thread.
        /// </summary>
        private Timer t1 = new Timer();
        private TextBox tb;

        public override event EventHandler<EventArgs> finished;
        public override event EventHandler<EventArgs> readyToReturnHtml;

        public simpleTextEditor()
        {
            // The interval is set here, but the timer stays off until init enables it.
            t1.Interval = 10;
            t1.Tick += new EventHandler(t1_Tick);
            tb = new TextBox();
        }

        private void t1_Tick(object sender, EventArgs e)
        {
            // The timer is switched off before the event is raised, so each init call produces
            // exactly one finished notification.
            t1.Enabled = false;
            // The event is invoked without a null check, so a handler must be subscribed before
            // the first tick or the call throws.
            finished(this, new EventArgs());
        }

        public override void prepare_for_getting_html()
        {
            // The event is raised inside this call, so handlers run before
            // prepare_for_getting_html returns. A handler must already be attached.
            readyToReturnHtml(this, new EventArgs());
        }

        public override string get_html()
        {
            // Returns the raw TextBox text. No HTML conversion takes place.
            return tb.Text;
        }

        public override void change_html(string html)
        {
            this.tb.Text = html;
        }

        public override Control init()
        {
            // The fixed position and the 1000×640 size are applied to the same TextBox instance on
            // every call.
            tb.Location = new System.Drawing.Point(10, 3);
            tb.Name = "textBox1";
            tb.Multiline = true;
            tb.Size = new System.Drawing.Size(1000, 640);
            tb.TabIndex = 0;

            // Starting the timer here means finished fires only after the caller has received and
            // placed the control.
            t1.Enabled = true;
            return tb;
        }
    }

    public class someUIComponentsLanguage : newLanguageBaseClass
    {
        public someUIComponentsLanguage(int languageNumber)
            : base(languageNumber)
        { }

        public string OK
        {
            get
            {
                if (lang == languages.German)
                    return "OK";
                else if (lang == languages.English) return "OK";
                else if (lang == languages.Romanian) return "OK";
                else if (lang == languages.Spanish) return "OK";
                else if (lang == languages.Polish) return "OK";
                else if (lang == languages.Russian) return "OK";
                // The fallback returns "OK" as well, so this label is the same for every language.
                return "OK";
            }
        }

        public string Abort
        {
            get
            {
                if (lang == languages.German)
                    return "Abbrechen";
                else if (lang == languages.English) return "Abort";
                else if (lang == languages.Romanian) return "Renunță";
                else if (lang == languages.Spanish) return "Abortar";
                else if (lang == languages.Polish) return "Anuluj";
                else if (lang == languages.Russian) return "Отмена";
                return "Abort";
            }
        }

        public string Delete
        {
            get
            {
                if (lang == languages.German)
                    return "Löschen";
                else if (lang == languages.English) return "Delete";
                else if (lang == languages.Romanian) return "Șterge";
                else if (lang == languages.Spanish) return "Borrar";
                else if (lang == languages.Polish) return "Usuń";
                else if (lang == languages.Russian) return "Удалить";
                return "Delete";
            }
        }

        public string nameOfTool
        {
            // The tool name is the same in every language, so it does not read lang.
            get { return "Easy Feed Editor"; }
        }

        public string New
        {
            get
            {
                if (lang == languages.German)
                    return "Neu";
                else if (lang == languages.English) return "New";
                else if (lang == languages.Romanian) return "Nou";
                else if (lang == languages.Spanish) return "Nuevo";
                else if (lang == languages.Polish) return "Nowy";
                else if (lang == languages.Russian) return "Новый";
                return "New";
            }
        }

        public string Settings
        {
            get
            {
                if (lang == languages.German)
                    return "Einstellungen";
                else if (lang == languages.English) return "Settings";
                else if (lang == languages.Romanian) return "Setări";
                else if (lang == languages.Spanish) return "Configuración";
                else if (lang == languages.Polish) return "Ustawienia";
                else if (lang == languages.Russian) return "Настройки";
                return "Settings";
            }
        }

        public string Save
        {
            get
            {
                if (lang == languages.German)
                    return "Speichern";
                else if (lang == languages.English) return "Save";
                else if (lang == languages.Romanian) return "Salvează";
                else if (lang == languages.Spanish) return "Guardar";
                else if (lang == languages.Polish) return "Zapisz";
                else if (lang == languages.Russian) return "Сохранить";
                return "Save";
            }
        }

        public string SearchAndReplace
        {
            get
            {
                if (lang == languages.German)
                    return "Suchen und Ersetzen";
                else if (lang == languages.English) return "Search and Replace";
                else if (lang == languages.Romanian) return "Caută și înlocuiește";
                else if (lang == languages.Spanish) return "Buscar y remplazar";
                else if (lang == languages.Polish) return "Znajdź i zamień";
                else if (lang == languages.Russian) return "Поиск и Замена";
                return "Search and Replace";
            }
        }

        public string openViaNet
        {
            get
            {
                if (lang == languages.German)
                    return "Datei übers Netwerk öffnen";
                else if (lang == languages.English) return "Open file via the network";
                else if (lang == languages.Romanian) return "Deschide fișier din rețea";
                else if (lang == languages.Spanish) return "Abrir el archivo via red";
                else if (lang == languages.Polish) return "Otwórz adres URL";
                else if (lang == languages.Russian) return "Открыть файл через сеть";
                // Unknown language values fall back to the English label.
                return "Open file via the network";
            }
        }

    }
}
