/*
 * Supplies the display text for a header and footer feature in the UI language chosen through the
 * constructor's number. Each read-only property compares the inherited lang value against the
 * languages members one branch at a time and returns a fixed string. Nothing is cached or stored
 * here. Any language not matched by a branch, as well as English itself, gets the English wording
 * from the final else.
 */
namespace Easy_Feed_Editor
{
	/// <summary>
	/// Holds no fields of its own. Every getter reads the inherited lang, and the constructor only
	/// hands its number to the base constructor.
	/// </summary>
	public class header_footer_language : newLanguageBaseClass
    {
        /// <summary>
		/// Constructor.
		/// </summary>
		public header_footer_language(int languageNumber) : 
			base (languageNumber)
		{ }

        /// <summary>
        /// Label for the header section. German and English return the same word, so only Romanian,
        /// Spanish, Polish and Russian differ from the fallback.
        /// </summary>
        public string Header
        {
            get
            {
                if (lang == languages.German)
                    return "Header";
                else if (lang == languages.English)
                    return "Header";
                else if (lang == languages.Romanian)
                    return "Antet";
                else if (lang == languages.Spanish)
                    return "Cabecera";
                else if (lang == languages.Polish)
                    return "Nagłówek";
                else if (lang == languages.Russian)
                    return "Шапка";
                else
                    return "Header";
            }
        }

        /// <summary>
        /// Label for the footer section, built the same way as Header: German and English share one
        /// word, and unmatched languages fall back to English.
        /// </summary>
        public string Footer
        {
            get
            {
                if (lang == languages.German)
                    return "Footer"; 
                else if (lang == languages.English)
                    return "Footer";
                else if (lang == languages.Romanian)
                    return "Subsol";
                else if (lang == languages.Spanish)
                    return "Pie de página";
                else if (lang == languages.Polish)
                    return "Stopka";
                else if (lang == languages.Russian)
                    return "Подвал";
                else
                    return "Footer"; 
            }
        }

        /// <summary>
        /// Longer explanatory sentence for the header and footer feature. The German version also
        /// spells out in brackets which term means the start of an entry and which means the end.
        /// </summary>
        public string explainationHeaderFooter
        {
            get
            {
                if (lang == languages.German)
                    return "Hier kannst du ein Textstück am Anfang (=Header) oder Ende (=Footer), das in jedem Beitrag gleich ist, in alle bis jetzt erstellten Einträge einfügen.";
                else if (lang == languages.English)
                    return "Here you can add a header or a footer to all currently existing entries.";
                else if (lang == languages.Romanian)
                    return "Aici puteți adăuga un antet sau un subsol la toate înregistrările existente în prezent.";
                else if (lang == languages.Spanish)
                    return "Aquí usted podra agregar la cabecera o un pie de página para todas las entradas existentes.";
                else if (lang == languages.Polish)
                    return "Tutaj możesz dodać nagłówek i stopkę.";
                else if (lang == languages.Russian)
                    return "Здесь Вы можете добавить шапку и подвал для всех текущих существующих записей.";
                else
                    return "Here you can add a header or a footer to all currently existing entries."; 
            }
        }

        /// <summary>
        /// Returns only the caption text for this option. No line break is inserted by this class.
        /// </summary>
        public string addNewLineAtTheEndOfHeader
        {
            get
            {
                if (lang == languages.German)
                    return "Am Ende des Headers automatisch einen Zeilenumbruch einfügen";
                else if (lang == languages.English)
                    return "Add a new line at the end of the header";
                else if (lang == languages.Romanian)
                    return "Adaugă un rând liber la sfârșitul antetului";
                else if (lang == languages.Spanish)
                    return "Agregar una nueva línea al final de la cabecera";
                else if (lang == languages.Polish)
                    return "Dodaj nowy wiersz na końcu nagłówka.";
                else if (lang == languages.Russian)
                    return "Добавить новую строку в конце шапки";
                else
                    return "Add a new line at the end of the header"; 
            }
        }
    }
}
