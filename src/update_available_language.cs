/*
 * Provides the texts for an update notice: a headline, an explanatory paragraph and two button
 * captions. Each property compares the inherited lang against the languages enum and returns a
 * fixed string for German, English, Romanian, Spanish, Polish or Russian. Any other value falls
 * back to the English text. The getters keep no state and do not depend on each other, so a dialog
 * can read them in any order.
 */
namespace Easy_Feed_Editor
{
    /// <summary>
    /// All four getters read lang from newLanguageBaseClass; this class adds only the texts.
    /// </summary>
    public class update_available_language:newLanguageBaseClass
    {


        /// <summary>
        /// The empty body means language selection rests entirely on what the base constructor does
        /// with languageNumber.
        /// </summary>
        public update_available_language(int languageNumber)
            : base(languageNumber)
        {

        }

        /// <summary>
        /// Headline shown when a newer version exists. The German text has a space before its
        /// exclamation mark and the Polish text has none, so trimming or punctuation checks behave
        /// differently per language.
        /// </summary>
        public string updateAvailable
        {
            get
            {
                if (lang == languages.German)
                {
                    return "Es ist ein Update verfügbar !";
                }
                else if (lang == languages.English)
                {
                    return "An Update is available!";
                }
                else if (lang == languages.Romanian)
                {
                    return "Este disponibilă o actualizare!";
                }
                else if (lang == languages.Spanish)
                {
                    return "Hay una actualización disponible!";
                }
                else if (lang == languages.Polish)
                {
                    return "Dostępne są nowe uaktualnienia";
                }
                else if (lang == languages.Russian)
                {
                    return "Обновление доступно!";
                }

                else
                {
                    // Fallback for enum values not listed above. It duplicates the English text,
                    // so an English edit needs the same edit here.
                    return "An Update is available!";
                }
            }
        }

        /// <summary>
        /// Paragraph urging the user to install updates and telling them the check can be switched
        /// off in the settings. Renaming that option in the settings screen needs matching edits in
        /// all six branches and in the fallback, since each names it in its own words.
        /// </summary>
        public string updateExplanation
        {
            get
            {
                if (lang == languages.German)
                {
                    return "Die regelmäßige Installation aller Updates ist notwendig, um die Stabilität und Sicherheit des Programmes Easy Feed Editor sicherzustellen. Du solltest die Updates also unbedingt installieren. Falls du trotzdem darauf verzichten möchtest und in Zukunft nicht mehr über Updates informiert werden willst, so deaktiviere die Funktion automatische Updates in den Programmeinstellungen";
                }
                else if (lang == languages.English)
                {
                    return "You should install all updates, to make sure that this program works the best way possible and that it is secure. If you don't want Easy Feed Editor to check for updates, disable this function in the settings menu.";
                }
                else if (lang == languages.Romanian)
                {
                    return "Ar trebui să instalați toate actualizările pentru a vă asigura că acest program funcționează cât mai bine și că este securizat. Dacă nu doriți ca Easy Feed Editor sa caute actualizări, dezactivați această funcție în meniul de setări.";
                }
                else if (lang == languages.Spanish)
                {
                    return "Usted debería instalar todas las actualizaciones, para asegurarse que el programa funcione de manera correcta, lo mejor posible y que este seguro. Si usted no desea que Easy Feed Editor busque actualizaciones, deshabilite esta opción en el menú de configuraciones.";
                }
                else if (lang == languages.Polish)
                {
                    return "Aby zapewnić bezpieczne i możliwie najlepsze działanie programu, należy zainstalować wszystkie dostępne uaktualnienia. Jeśli nie chcesz, aby program być automatycznie aktualizowany, odznacz odpowiednią opcję w oknie ustawień.";
                }
                else if (lang == languages.Russian)
                {
                    return "Вам следует установить все обновления, для того чтобы быть уверенным, что эта программа работает самым лучшим способом и что она безопасна. Если Вы не хотите, чтобы Easy Feed Editor проверяла обновления, то отключите эту функцию в меню настроек.";
                }
                else
                {
                    // Same text as the English branch; both copies must be kept in step when the
                    // wording changes.
                    return "You should install all updates, to make sure that this program works the best way possible and that it is secure. If you don't want Easy Feed Editor to check for updates, disable this function in the settings menu.";
                }
            }
        }

        /// <summary>
        /// Caption for the button that postpones the update. Every branch but Polish ends with an
        /// exclamation mark.
        /// </summary>
        public string remindLater
        {
            get
            {
                if (lang == languages.German)
                {
                    return "Später erinnern!";
                }
                else if (lang == languages.English)
                {
                    return "Remind me later!";
                }
                else if (lang == languages.Romanian)
                {
                    return "Amintește-mi mai târziu!";
                }
                else if (lang == languages.Spanish)
                {
                    return "Recordarme después!";
                }
                else if (lang == languages.Polish)
                {
                    return "Przypomnij później";
                }
                else if (lang == languages.Russian)
                {
                    return "Напомнить позже!";
                }
                else
                {
                    return "Remind me later!";
                }
            }
        }

        /// <summary>
        /// Caption for the button that starts the download. As with remindLater, the Polish text is
        /// the only one without an exclamation mark.
        /// </summary>
        public string downloadNow
        {
            get
            {
                if (lang == languages.German)
                {
                    return "Jetzt Downloaden !";
                }
                else if (lang == languages.English)
                {
                    return "Download Now!";
                }
                else if (lang == languages.Romanian)
                {
                    return "Descarcă acum!";
                }
                else if (lang == languages.Spanish)
                {
                    return "Descargar ahora!";
                }
                else if (lang == languages.Polish)
                {
                    return "Pobierz teraz";
                }
                else if (lang == languages.Russian)
                {
                    return "Скачать сейчас!";
                }
                else
                {
                    // English text again for any unmatched language, so the button never shows an
                    // empty caption.
                    return "Download Now!";
                }
            }
        }
    }

}
