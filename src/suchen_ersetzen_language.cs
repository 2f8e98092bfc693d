/*
 * Supplies the captions for a search-and-replace dialog. Each read-only property compares the
 * inherited lang value against the languages enum and returns a fixed string for German, English,
 * Romanian, Spanish, Polish or Russian. Any other value falls through to a final else, so the
 * getters never return null. If a language is added to the enum without extending these chains, it
 * quietly gets the fallback text. Nothing is stored here beyond what the base class keeps, so the
 * getters can be read in any order and any number of times.
 */
namespace Easy_Feed_Editor
{
    /// <summary>
    /// Every getter below reads lang, which comes from newLanguageBaseClass rather than from this
    /// class.
    /// </summary>
    public class suchen_ersetzen_language:newLanguageBaseClass
    {


        /// <summary>
        /// The body is empty: languageNumber goes straight to the base constructor, so whatever
        /// mapping from number to language exists happens there.
        /// </summary>
        public suchen_ersetzen_language(int languageNumber)
            : base(languageNumber)
        {

        }

        /// <summary>
        /// Label for the term to look for. The German text has no trailing colon while the other
        /// five end in one, so layout code must not assume a colon is present.
        /// </summary>
        public string searchFor
        {
            get
            {
                if (lang == languages.German)
                {
                    return "Zu ersetzender Begriff";
                }
                else if (lang == languages.English)
                {
                    return "Search for:";
                }
                else if (lang == languages.Romanian)
                {
                    return "Caută:";
                }
                else if (lang == languages.Spanish)
                {
                    return "Buscar por:";
                }
                else if (lang == languages.Polish)
                {
                    return "Szukane wyrażenie:";
                }
                else if (lang == languages.Russian)
                {
                    return "Искать:";
                }
                else
                {
                    // Reached for any lang value not matched above, including integers cast to the
                    // enum that name no member; it repeats the English branch, so changes to the
                    // English wording must be made in both places.
                    return "Search for:";
                }
            }
        }
        /// <summary>
        /// Label for the replacement term, built on the same chain as searchFor. German again omits
        /// the colon the other languages use.
        /// </summary>
        public string replaceWith
        {
            get
            {
                if (lang == languages.German)
                {
                    return "Begriff mit dem ersetzt wird";
                }
                else if (lang == languages.English)
                {
                    return "Replace with:";
                }
                else if (lang == languages.Romanian)
                {
                    return "Înlocuiește cu:";
                }
                else if (lang == languages.Spanish)
                {
                    return "Remplazar con:";
                }
                else if (lang == languages.Polish)
                {
                    return "Zamień na:";
                }
                else if (lang == languages.Russian)
                {
                    return "Заменить на:";
                }
                else
                {
                    return "Replace with:";
                }
            }
        }
        /// <summary>
        /// Caption for the entry authors as a place to search. It is paired with titles below, and
        /// the German text is noticeably longer than the others.
        /// </summary>
        public string authors
        {
            get
            {
                if (lang == languages.German)
                {
                    return "Autoren der Einträge";
                }
                else if (lang == languages.English)
                {
                    return "Authors";
                }
                else if (lang == languages.Romanian)
                {
                    return "Autori";
                }
                else if (lang == languages.Spanish)
                {
                    return "Autores";
                }
                else if (lang == languages.Polish)
                {
                    return "Autorzy";
                }
                else if (lang == languages.Russian)
                {
                    return "Авторы";
                }
                else
                {
                    return "Authors";
                }
            }
        }
        /// <summary>
        /// Caption for the entry titles, the counterpart of authors. Its fallback and English text
        /// are the same, as with searchFor and replaceWith.
        /// </summary>
        public string titles
        {
            get
            {
                if (lang == languages.German)
                {
                    return "Titel der Einträge";
                }
                else if (lang == languages.English)
                {
                    return "Titles";
                }
                else if (lang == languages.Romanian)
                {
                    return "Titluri";
                }
                else if (lang == languages.Spanish)
                {
                    return "Titulos";
                }
                else if (lang == languages.Polish)
                {
                    return "Tytuły";
                }
                else if (lang == languages.Russian)
                {
                    return "Заголовки";
                }
                else
                {
                    return "Titles";
                }
            }
        }
        /// <summary>
        /// Caption for the replace action. Only German, English and Spanish get their own text;
        /// Romanian, Polish, Russian and the fallback all return the English word, and the Spanish
        /// text is two words, so a control sized for one word may need more room.
        /// </summary>
        public string replace
        {
            get
            {
                if (lang == languages.German)
                {
                    return "Ersetzen";
                }
                else if (lang == languages.English)
                {
                    return "Replace";
                }
                else if (lang == languages.Romanian)
                {
                    return "Replace";
                }
                else if (lang == languages.Spanish)
                {
                    return "Reemplazar con";
                }
                else if (lang == languages.Polish)
                {
                    return "Replace";
                }
                else if (lang == languages.Russian)
                {
                    return "Replace";
                }
                else
                {
                    return "Replace";
                }
            }
        }
        /// <summary>
        /// Unlike the properties above, the English branch and the fallback differ here. English
        /// returns "Search in" while an unknown language gets the bare "Search". Romanian, Polish
        /// and Russian also get the English word, and only German and Spanish have their own text.
        /// </summary>
        public string search
        {
            get
            {
                if (lang == languages.German)
                {
                    return "Suche in";
                }
                else if (lang == languages.English)
                {
                    return "Search in";
                }
                else if (lang == languages.Romanian)
                {
                    return "Search";
                }
                else if (lang == languages.Spanish)
                {
                    return "Buscar";
                }
                else if (lang == languages.Polish)
                {
                    return "Search";
                }
                else if (lang == languages.Russian)
                {
                    return "Search";
                }
                else
                {
                    return "Search";
                }
            }
        }
    }
}
