/*
 * Returns two labels for creating a new server, each in German, English, Romanian, Spanish, Polish
 * or Russian according to the inherited lang value. Both getters use the same top-to-bottom
 * comparison chain and fall back to English text when no branch matches.
 */
using System;

namespace Easy_Feed_Editor
{
    public class new_server_language : newLanguageBaseClass
    {
        /// <summary>
        /// Passes the language number straight to the base constructor; both getters then compare
        /// the inherited lang against the languages values.
        /// </summary>
        public new_server_language(Int32 languageNumber) : base(languageNumber) { }

        public String newServer
        {
            get
            {
                // Only the Romanian text ends with a colon; the other five and the fallback have
                // none, so callers adding their own colon get a doubled one in Romanian.
                if (this.lang == newLanguageBaseClass.languages.German) return "Neuer Server";
                else if (this.lang == newLanguageBaseClass.languages.English) return "New server";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Server nou:";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Nuevo servidor";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Nowy serwer";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Новый сервер";
                else return "New server";
            }
        }

        public String nameOfNewServer
        {
            get
            {
                // Punctuation differs by language: German and Polish end with ':' while English,
                // Romanian, Spanish and Russian have none, and the fallback matches English.
                if (this.lang == newLanguageBaseClass.languages.German) return "Name des neuen Servers:";
                else if (this.lang == newLanguageBaseClass.languages.English) return "Name of the new server";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Numele noului server";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Nombre del nuevo servidor";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Podaj nazwę nowego serwera:";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Имя нового сервера";
                else return "Name of the new server";
            }
        }
    }
}
