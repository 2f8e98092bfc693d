/*
 * Supplies the error-dialog texts and a per-language support address. Each one is chosen by
 * comparing the inherited lang value against the languages enumeration, falling back to English
 * when nothing matches.
 */
namespace Easy_Feed_Editor
{
    /// <summary>
    /// Holds no state of its own; the language comes from the number handed to the base
    /// constructor.
    /// </summary>
    public class fehler_language: newLanguageBaseClass
    {
        public fehler_language(int languageNumber): base(languageNumber)
        {
        }

        /// <summary>
        /// Headline of the error message; it names the program in every language.
        /// </summary>
        public string thereIsAnErrorMessage
        {
            get
            {
                if(lang == languages.German) return "Easy Feed Editor hat einen Fehler festgestellt.";
                else if (lang == languages.English) return "Easy Feed Editor has encountered a problem.";
                else if (lang == languages.Romanian) return "Easy Feed Editor a întâmpinat o problemă.";
                else if (lang == languages.Spanish) return "Easy Feed Editor ha encontrado un problema.";
                else if (lang == languages.Polish) return "Wystąpił błąd w programie Easy Feed Editor.";
                else if (lang == languages.Russian) return "Easy Feed Editor столкнулся с проблемой.";
                else return "Easy Feed Editor has encountered a problem.";
            }
        }

        /// <summary>
        /// Label placed before the link to online help about the error.
        /// </summary>
        public string onlineSolutionMessage
        {
            get
            {
                if (lang == languages.German) return "Online-Infos zur Fehlerbehebung";
                else if (lang == languages.English) return "Online-Information on how to solve this problem";
                else if (lang == languages.Romanian) return "Informații online despre cum se rezolvă această problemă";
                else if (lang == languages.Spanish) return "Información Online de como resolver este problema";
                else if (lang == languages.Polish) return "Informacje o możliwych rozwiązaniach problemu są dostępne online:";
                else if (lang == languages.Russian) return "Онлайн-справка о том, как решить эту проблему";
                else return "Online-Information on how to solve this problem";
            }
        }

        /// <summary>
        /// Returns a base address whose last query parameter, code, is left empty, so callers
        /// append an error code to build the final link. The lang query value is a two-letter code
        /// per language, with en for English and the fallback; unlike templateFolder in the export
        /// strings, Romanian, Spanish, Polish and Russian each get their own code.
        /// </summary>
        public string supportUri
        {
            get
            {
                // Example: with lang set to German, the result carries lang=de, and appending the
                // code 42 gives a link ending in code=42.
                if (lang == languages.German) return "http://support.product.example/error.php?lang=de&code=";
                else if (lang == languages.English) return "http://support.product.example/error.php?lang=en&code=";
                else if (lang == languages.Romanian) return "http://support.product.example/error.php?lang=ro&code=";
                else if (lang == languages.Spanish) return "http://support.product.example/error.php?lang=es&code=";
                else if (lang == languages.Polish) return "http://support.product.example/error.php?lang=pl&code=";
                else if (lang == languages.Russian) return "http://support.product.example/error.php?lang=ru&code=";
                else return "http://support.product.example/error.php?lang=en&code=";
            }
        }
    }
}
