/*
 * Returns the label for a feed's address in six languages, chosen by comparing the inherited lang
 * value, with English text as the fallback.
 */
using System;

namespace Easy_Feed_Editor
{
    public class network_open_language : newLanguageBaseClass
    {
        public network_open_language(Int32 languageNumber) : base(languageNumber) { }

        public String urlOfFeed
        {
            get
            {
                // A lang value matching none of the six branches returns the same 'URL of the
                // Feed' text as the English branch.
                if (this.lang == newLanguageBaseClass.languages.German) return "Netwerkpfad";
                else if (this.lang == newLanguageBaseClass.languages.English) return "URL of the Feed";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "URL-ul feed-ului";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Dirección URL de este Feed";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Adres URL kanału:";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "URL адрес Фида";
                else return "URL of the Feed";
            }
        }
    }
}
