/*
 * Returns user-facing status messages about update checks and about saving or exporting a feed, in
 * the language selected through the constructor. Every property is a getter that tests the
 * inherited lang against languages members in a fixed order and returns a constant string. Reading
 * one has no side effects, and nothing is remembered between reads. Languages without a matching
 * branch receive the English text from the last else, which repeats the English branch word for
 * word.
 */
namespace Easy_Feed_Editor
{
	/// <summary>
	/// Like the header and footer text class, it derives from newLanguageBaseClass and only
	/// forwards the language number to the base constructor. lang is the sole input to every
	/// getter.
	/// </summary>
	public class info_language : newLanguageBaseClass
    {
        /// <summary>
		/// Constructor.
		/// </summary>
		public info_language(int languageNumber) : 
			base (languageNumber)
		{ }

        /// <summary>
        /// Notice that an update check is connecting to the internet, telling the user the check
        /// can be turned off in the settings menu. The text only announces the check; no network
        /// access happens in this getter.
        /// </summary>
        public string automaticUpdatesStartingUp
        {
            get
            {
                if (lang == languages.German)
                    return "Easy Feed Editor verbindet sich jetzt mit dem Internet, um nach neuen Updates zu suchen. Deaktivieren kannst du diese Funktion im Einstellungsmenü.";
                else if (lang == languages.English)
                    return "Easy Feed Editor is connecting to the internet to check for updates. You can disable this function in the settings menu.";
                else if (lang == languages.Romanian)
                    return "Easy Feed Editor se conectează la Internet pentru a căuta actualizări. Puteți dezactiva această funcție in meniul de setări.";
                else if (lang == languages.Spanish)
                    return "Easy Feed Editor se esta connectando al internet para buscar actualizaciones. Se puede desactivar esta función en el menú de configuración.";
                else if (lang == languages.Polish)
                    return "Program Easy Feed Editor łączy się z Internetem w celu sprawdzenia dostępności uaktualnień. Możesz wyłączyć tę funkcję w oknie ustawień.";
                else if (lang == languages.Russian)
                    return "Easy Feed Editor подключается к Интернету, чтобы проверить обновления. Вы можете отключить эту функцию в меню настроек.";
                else
                    return "Easy Feed Editor is connecting to the internet to check for updates. You can disable this function in the settings menu.";
            }
        }

        /// <summary>
        /// Message for an update check that found nothing newer. The German text says the program
        /// is up to date rather than that no updates are available, so the two wordings report the
        /// same outcome differently.
        /// </summary>
        public string noUpdatesAvailable
        {
            get
            {
                if (lang == languages.German)
                    return "Das Programm ist auf dem neusten Stand.";
                else if (lang == languages.English)
                    return "There are no updates available right now.";
                else if (lang == languages.Romanian)
                    return "Momentan nu este disponibilă nicio actualizare.";
                else if (lang == languages.Spanish)
                    return "No hay actualizaciones disponibles en este momento.";
                else if (lang == languages.Polish)
                    return "Brak dostępnych uaktualnień do pobrania.";
                else if (lang == languages.Russian)
                    return "Сейчас нет доступных обновлений.";
                else
                    return "There are no updates available right now.";
            }
        }

        /// <summary>
        /// Error message for a failed update check that points the user to a menu path for details.
        /// Most translations keep the arrow-separated path form, while the Polish one describes the
        /// menu steps in a full sentence with escaped quotes. The menu names inside these strings
        /// are plain text and are not looked up from any other property.
        /// </summary>
        public string errorWhileCheckingForUpdates
        {
            get
            {
                if (lang == languages.German)
                    return "Es ist ein Fehler aufgetreten. Details siehe (Extras -> Über -> Nach Updates suchen)";
                else if (lang == languages.English)
                    return "An error occured. For details see (Extra -> About -> Search for Updates)";
                else if (lang == languages.Romanian)
                    return "A aparut o eroare. Pentru detalii consultați (Extra -> Despre -> Caută actualizări)";
                else if (lang == languages.Spanish)
                    return "Ha ocurrido un error. Para más detalles vea (Extra -> Acerca -> Buscar actualizaciones)";
                else if (lang == languages.Polish)
                    return "Wystąpił błąd. Aby uzyskać więcej informacji, kliknij polecenie menu \"Dodatkowe funkcje\", wybierz polecenie \"O programie\", a następnie kliknij przycisk \"Aktualizuj\".";
                else if (lang == languages.Russian)
                    return "Произошла ошибка. Для просмотра информации посмотрите (Extra -> О программе -> Поиск Обновлений)";
                else
                    return "An error occured. For details see (Extra -> About -> Search for Updates)";
            }
        }

        /// <summary>
        /// Confirmation after saving a feed, suggesting an upload through the program's FTP
        /// function or another FTP program. The German text names no particular program, while the
        /// other languages name a specific FTP client. The quoted function names are embedded with
        /// escaped double quotes.
        /// </summary>
        public string fileSuccesfullySaved {
            get
            {
                if (lang == languages.German)
                    return "Die Datei wurde gespeichert. Benutze die Funktion \"Datei über FTP hochladen\" oder ein externes FTP-Programm, um diese Datei auf einen Server hochzuladen.";
                else if (lang == languages.English)
                    return "The feed has been saved. You can now upload it with the function \"Upload via FTP\" or using another program like FileZilla.";
                else if (lang == languages.Romanian)
                    return "Feed-ul a fost salvat. Îl puteti transfera acum cu ajutorul funcției \"Transfer prin FTP\" sau folosind un alt program precum FileZilla.";
                else if (lang == languages.Spanish)
                    return "El contenido se ha guardado. Ahora se puede cargar con la función de \"Cargar archivo via FTP \" o con otro programa como FileZilla.";
                else if (lang == languages.Polish)
                    return "Kanał został zapisany. Możesz przesłać plik kanału wybierając polecenie \"Wyślij plik (FTP)\" lub używając innego programu, jak np. FileZilla.";
                else if (lang == languages.Russian)
                    return "Фид был сохранен. Вы можете загрузить его, используя функцию \"Загрузить через FTP\" или используя другую программу, например FileZilla.";
                else
                    return "The feed has been saved. You can now upload it with the function \"Upload via FTP\" or using another program like FileZilla.";
            }
        }

        /// <summary>
        /// Confirmation for saving in ATOM format. Unlike fileSuccesfullySaved, it suggests only
        /// the built-in FTP upload and mentions no other program.
        /// </summary>
        public string fileSuccesfullySavedATOM
        {
            get
            {
                if (lang == languages.German)
                    return "Die ATOM-Datei wurde gespeichert. Benutze die Funktion \"Datei über FTP hochladen\", um diese Datei auf einen Server hochzuladen.";
                else if (lang == languages.English)
                    return "The feed has been saved as an ATOM-Feed. You can now upload it with the function \"Upload via FTP\".";
                else if (lang == languages.Romanian)
                    return "Feed-ul a fost salvat in format ATOM. Îl puteți transfera acum cu ajutorul funcției \"Transfer prin FTP\" .";
                else if (lang == languages.Spanish)
                    return "El contenido se ha guardado en formato ATOM. Ahora se puede cargar con la función de \"Cargar archivo via FTP \".";
                else if (lang == languages.Polish)
                    return "Kanał został zapisany jako plik w formacie ATOM. Możesz przesłać plik kanału wybierając polecenie \"Wyślij plik (FTP)\".";
                else if (lang == languages.Russian)
                    return "Фид был сохранен, как ATOM-Фид. Вы можете загрузить его, используя функцию \"Загрузить через FTP\".";
                else
                    return "The feed has been saved as an ATOM-Feed. You can now upload it with the function \"Upload via FTP\".";
            }
        }

        /// <summary>
        /// Confirmation after exporting the feed to HTML.
        /// </summary>
        public string fileSuccesfullySavedHTML
        {
            get
            {
                // Only German, English and Spanish are tested here. For Romanian, Polish, Russian
                // or any other language value, the else returns the English sentence.
                if (lang == languages.German)
                    return "Der Feed wurde erfolgreich ins HTML-Format exportiert.";
                else if (lang == languages.English)
                    return "The feed has been successfully exported to HTML.";
                else if (lang == languages.Spanish)
                    return "El contenido ha sido exportado con éxito a HTML.";
                else
                    return "The feed has been successfully exported to HTML.";
            }
        }
    }
}
