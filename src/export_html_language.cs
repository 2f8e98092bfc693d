/*
 * Supplies the user-interface strings for the HTML export window, one read-only property per
 * label. Each getter compares the inherited lang value against the languages enumeration in a
 * fixed order and returns the matching text. When nothing matches, it falls back to the English
 * wording. The constructor only forwards the language number to newLanguageBaseClass, so every
 * property of an instance reads the same language selection. templateFolder is the exception: it
 * returns a folder name, not display text.
 */
using System;

namespace Easy_Feed_Editor
{
    /// <summary>
    /// Holds no state of its own; every property is computed again on each read from the lang value
    /// kept by the base class.
    /// </summary>
    public class export_html_language:newLanguageBaseClass
    {
        /// <summary>
        /// The number goes unchanged to the base constructor; any lang value not listed in a getter
        /// lands in that getter's final else branch, which repeats the English text.
        /// </summary>
        public export_html_language(int languageNumber): base(languageNumber)
        {
        }

        /// <summary>
        /// Window caption; as in every getter here, the final else repeats the English branch, so
        /// an unlisted language shows English instead of failing.
        /// </summary>
        public String titleOfWindow
        {
            get
            {
                // The checks run German, English, Romanian, Spanish, Polish, Russian, and the
                // first match is returned, so adding a language means adding an else-if before the
                // final else in every property.
                if (lang == languages.German) return "Diesen Feed ins HTML-Format exportieren";
                else if (lang == languages.English) return "Export this feed into HTML";
                else if (lang == languages.Romanian) return "Exportă acest feed în HTML";
                else if (lang == languages.Spanish) return "Exportar este FEED a HTML";
                else if (lang == languages.Polish) return "Eksportowanie kanału do pliku HTML";
                else if (lang == languages.Russian) return "Экспортировать этот фид в HTML";
                else return "Export this feed into HTML";
            }
        }
        /// <summary>
        /// Introductory text shown above the export settings, telling the user that the save
        /// location is chosen in a later step.
        /// </summary>
        public String makeSettingsText
        {
            get
            {
                // Only the German text ends with a newline character; the other languages end
                // right after their punctuation, so the shown text takes one more line break in
                // German.
                if (lang == languages.German) return "Triff hier alle Einstellungen, die den Export ins HTML-Format betreffen. Einen Speicherort für die fertigen Datein kannst du im nächsten Schritt wählen:\n";
                else if (lang == languages.English) return "Make all settings here. You can choose where to save the file later:";
                else if (lang == languages.Romanian) return "Faceți toate setările aici. Puteți alege mai târziu unde să salvați fișierul:";
                else if (lang == languages.Spanish) return "Realize todas las configuraciones aquí. Usted puede escoger donde guardara el archivo mas tarde:";
                else if (lang == languages.Polish) return "Tutaj można zmieniać opcje eksportu. Miejsce zapisu pliku docelowego należy określić w drugim oknie.";
                else if (lang == languages.Russian) return "Делайте все настройки здесь. Вы можете выбрать, где сохранить файл позже:";
                else return "Make all settings here. You can choose where to save the file later:";
                
            }
        }

        /// <summary>
        /// Short label for the welcome text setting.
        /// </summary>
        public String welcomeMessage
        {
            get
            {
                if (lang == languages.German) return "Begrüßungstext";
                else if (lang == languages.English) return "Welcome message";
                else if (lang == languages.Romanian) return "Mesaj de întâmpinare";
                else if (lang == languages.Spanish) return "Mensaje de Bienvenida";
                else if (lang == languages.Polish) return "Wiadomość powitalna";
                else if (lang == languages.Russian) return "Приветствие";
                else return "Welcome message";
                
            }
        }

        /// <summary>
        /// Longer variant of the welcome label; only the German branch differs from welcomeMessage
        /// by adding a phrase about the start page, and all other languages return the same text as
        /// welcomeMessage.
        /// </summary>
        public String welcomeMessageLonger
        {
            get
            {
                if (lang == languages.German) return "Begrüßungstext auf der Startseite:";
                else if (lang == languages.English) return "Welcome message";
                else if (lang == languages.Romanian) return "Mesaj de întâmpinare";
                else if (lang == languages.Spanish) return "Mensaje de Bienvenida";
                else if (lang == languages.Polish) return "Wiadomość powitalna";
                else if (lang == languages.Russian) return "Приветствие";
                else return "Welcome message";
                
            }
        }

        /// <summary>
        /// Label for the option that takes the welcome text from the feed's own description.
        /// </summary>
        public String useDescriptionOfFeed
        {
            get
            {
                if (lang == languages.German) return "Beschreibungstext des Feeds verwenden";
                else if (lang == languages.English) return "Use description of your feed";
                else if (lang == languages.Romanian) return "Folosește descrierea feed-ului";
                else if (lang == languages.Spanish) return "Use una descripción para su FEED";
                else if (lang == languages.Polish) return "Użyj istniejącego opisu kanału";
                else if (lang == languages.Russian) return "Использовать описание Вашего фида";
                else return "Use description of your feed";
            }
        }

        /// <summary>
        /// Label for the template choice; the German and English branches return the same word.
        /// </summary>
        public String template
        {
            get
            {
                if (lang == languages.German) return "Template";
                else if (lang == languages.English) return "Template";
                else if (lang == languages.Romanian) return "Șablon";
                else if (lang == languages.Spanish) return "Plantilla";
                else if (lang == languages.Polish) return "Szablon";
                else if (lang == languages.Russian) return "Шаблон";
                else return "Template";
                
            }
        }

        /// <summary>
        /// Heading for template details; German is the only branch with a longer phrase that names
        /// the template.
        /// </summary>
        public String details
        {
            get
            {
                if (lang == languages.German) return "Details zu diesem Template";
                else if (lang == languages.English) return "Details";
                else if (lang == languages.Romanian) return "Detalii";
                else if (lang == languages.Spanish) return "Detalles";
                else if (lang == languages.Polish) return "Szczegóły";
                else if (lang == languages.Russian) return "Детали";
                else return "Details";
                
            }
        }

        /// <summary>
        /// Label for the template's license.
        /// </summary>
        public String license
        {
            get
            {
                if (lang == languages.German) return "Lizenz";
                else if (lang == languages.English) return "License";
                else if (lang == languages.Romanian) return "Licență";
                else if (lang == languages.Spanish) return "Licencia";
                else if (lang == languages.Polish) return "Licencja";
                else if (lang == languages.Russian) return "Лицензия";
                else return "License";
                
            }
        }

        /// <summary>
        /// Every branch returns the same three-letter text, so the result does not depend on the
        /// selected language.
        /// </summary>
        public String www
        {
            get
            {
                if (lang == languages.German) return "WWW";
                else if (lang == languages.English) return "WWW";
                else if (lang == languages.Romanian) return "WWW";
                else if (lang == languages.Spanish) return "WWW";
                else if (lang == languages.Polish) return "WWW";
                else if (lang == languages.Russian) return "WWW";
                else return "WWW";
                
            }
        }

        /// <summary>
        /// Heading for the list of additional links.
        /// </summary>
        public String furtherLinks
        {
            get
            {
                if (lang == languages.German) return "Weitere Links";
                else if (lang == languages.English) return "Further Links";
                else if (lang == languages.Romanian) return "Linkuri suplimentare";
                else if (lang == languages.Spanish) return "Más enlaces";
                else if (lang == languages.Polish) return "Dodatkowe łącza";
                else if (lang == languages.Russian) return "Дальнейшие Ссылки";
                else return "Further Links";
                
            }
        }

        /// <summary>
        /// Explains the additional links list; the German wording adds that the links appear only
        /// when the chosen template supports the feature.
        /// </summary>
        public String explanationFurtherLinks
        {
            get
            {
                if (lang == languages.German) return "Hier kannst du Links definieren, die automatisch auf jeder Seite angezeigt werde, falls das gewählte Template diese Funktion unterstützt.";
                else if (lang == languages.English) return "Choose which addational links should be displayed on every page.";
                else if (lang == languages.Romanian) return "Alegeți linkurile suplimentare care ar trebui afișate pe fiecare pagină.";
                else if (lang == languages.Spanish) return "Escoja que enlaces adicionales deberian mostrarse en cada página.";
                else if (lang == languages.Polish) return "Zdefiniuj dodatkowe łącza, które będą wyświetlane na stronie:";
                else if (lang == languages.Russian) return "Выберите, какие дополнительные ссылки должны отображатся на каждой странице.";
                else return "Choose which addational links should be displayed on every page.";
                
            }
        }

        /// <summary>
        /// Column header for the visible title of an additional link.
        /// </summary>
        public String titleOfLink
        {
            get
            {
                if (lang == languages.German) return "Linktitel";
                else if (lang == languages.English) return "Title";
                else if (lang == languages.Romanian) return "Titlu";
                else if (lang == languages.Spanish) return "Titulo";
                else if (lang == languages.Polish) return "Tekst";
                else if (lang == languages.Russian) return "Заголовок";
                else return "Title";
                
            }
        }

        /// <summary>
        /// Column header for the target of an additional link.
        /// </summary>
        public String targetOfLink
        {
            get
            {
                if (lang == languages.German) return "Linkziel";
                else if (lang == languages.English) return "Target";
                else if (lang == languages.Romanian) return "Destinație";
                else if (lang == languages.Spanish) return "Meta";
                else if (lang == languages.Polish) return "Adres docelowy";
                else if (lang == languages.Russian) return "Цель";
                else return "Target";
                
            }
        }

        /// <summary>
        /// Message shown where the selected template lacks a feature.
        /// </summary>
        public String notSupportedByTemplate
        {
            get
            {
                if (lang == languages.German) return "Diese Funktion wird vom gewählten Template nicht unterstützt.";
                else if (lang == languages.English) return "Not supported by the selected template";
                else if (lang == languages.Romanian) return "Nu sunt acceptate de către șablonul selectat";
                else if (lang == languages.Spanish) return "No es soportado por la plantilla seleccionada";
                else if (lang == languages.Polish) return "Ta opcja nie jest obsługiwana przez wybrany szablon";
                else if (lang == languages.Russian) return "Не поддерживается выбранным шаблоном";
                else return "Not supported by the selected template";
                
            }
        }

        /// <summary>
        /// Caption for the button that moves on to the next step.
        /// </summary>
        public string next
        {
            get
            {
                if (lang == languages.German) return "Weiter";
                else if (lang == languages.English) return "Next";
                else if (lang == languages.Romanian) return "Mai departe";
                else if (lang == languages.Spanish) return "Siguiente";
                else if (lang == languages.Polish) return "Dalej";
                else if (lang == languages.Russian) return "Следующий";
                else return "Next";
            }
        }

        /// <summary>
        /// Subfolder name for templates, not display text: German maps to de, and every other
        /// listed language plus the fallback maps to en. Example: with lang set to Polish, the
        /// result is en, so the English templates are used.
        /// </summary>
        public string templateFolder
        {
            get
            {
                if (lang == languages.German) return "de";
                else if (lang == languages.English) return "en";
                else if (lang == languages.Romanian) return "en";
                else if (lang == languages.Spanish) return "en";
                else if (lang == languages.Polish) return "en";
                else if (lang == languages.Russian) return "en";
                else return "en";
            }
        }
    }
}
