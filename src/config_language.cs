/*
 * Supplies the label texts of the settings window in six languages through read-only properties of
 * config_language. Each getter compares lang, inherited from newLanguageBaseClass together with
 * the languages values, against German, English, Romanian, Spanish, Polish and Russian in turn and
 * returns the matching literal. Any other lang value reaches the final return, which repeats the
 * English text. To add a language, add one more branch to every property. To change an English
 * text, change both its English branch and its fallback.
 */
namespace Easy_Feed_Editor
{
    public class config_language : newLanguageBaseClass
    {
        /// <summary>
        /// Passes languageNumber straight to the base constructor, which decides which number
        /// selects which language; the getters below only read the resulting lang.
        /// </summary>
        public config_language(int languageNumber) : base(languageNumber) { }

        /// <summary>
        /// Heading text for the automatic preview of media files; the German version speaks of
        /// settings for this feature, while the other versions name only the feature.
        /// </summary>
        public string mediaPreviewSettings
        {
            get
            {
                // Each test compares lang with one languages value; these values are distinct, so
                // at most one branch can match, and the order of the tests does not change the
                // result.
                if (lang == languages.German)
                    return "Einstellungen zur automatischen Vorschau von Mediendateien";
                if (lang == languages.English)
                    return "Automatic preview of media files";
                if (lang == languages.Romanian)
                    return "Previzualizare automată a fișierelor media";
                if (lang == languages.Spanish)
                    return "Vista previa automática de archivos media";
                if (lang == languages.Polish)
                    return "Automatyczny podgląd plików multimedialnych";
                // Russian is the last language tested; any other value falls through to the
                // English fallback below.
                if (lang == languages.Russian)
                    return "Автоматический предварительный просмотр медиа-файлов";
				//fallback
                return "Automatic preview of media files";
            }
        }

        /// <summary>
        /// Sentence about loading a preview of the attached media file when editing of an entry
        /// starts; the Romanian and Russian versions are the longest texts in this class.
        /// </summary>
        public string loadPreviewOnOpening
        {
            get
            {
                if (lang == languages.German)
                    return "Lade die Vorschau von Mediendateien direkt beim Öffnen eines Beitragsfensters";
                if (lang == languages.English)
                    return "Load a preview of the attached media file when starting editing an entry";
                if (lang == languages.Romanian)
                    return "Încarcă o previzualizare a fișierului media atașat când se începe editarea unei înregistrări";
                if (lang == languages.Spanish)
                    return "Cargar la vista previa del documento media cuando comience la edición y el ingreso";
                if (lang == languages.Polish)
                    return "Włącz automatyczny podgląd plików multimedialnych podczas edytowania wpisu";
                if (lang == languages.Russian)
                    return "Загружать предварительный просмотр прикрепленнных медиа-файлов, когда начнете редактировать запись";
				//fallback
                return "Load a preview of the attached media file when starting editing an entry";
            }
        }

        /// <summary>
        /// Short title about the automatic storing of links; the Polish text speaks of URL
        /// addresses where the others say links, so a change of meaning has to be carried into each
        /// branch by hand.
        /// </summary>
        public string savingOfLinksSettings
        {
            get
            {
                if (lang == languages.German)
                    return "Einstellungen zum automatischen Speichern der letzen Links";
                if (lang == languages.English)
                    return "Automatic storing of links";
                if (lang == languages.Romanian)
                    return "Stocarea automată a linkurilor";
                if (lang == languages.Spanish)
                    return "Almacenando automáticamente los enlaces";
                if (lang == languages.Polish)
                    return "Automatyczne przechowywanie adresów URL";
                if (lang == languages.Russian)
                    return "Автоматическое сохранение ссылок";
				//fallback
                return "Automatic storing of links";
            }
        }

        /// <summary>
        /// Sentence for the option that keeps the links used during HTML export; the German text
        /// also says the stored links are loaded again when the matching window opens, and the
        /// other texts do not say this.
        /// </summary>
        public string storeLastUsedExportLinks
        {
            get
            {
                if (lang == languages.German)
                    return "Speichere die letzen verwendeten Links beim HTML-Export und lade diese automatisch beim Start des entsprechenden Fensters.";
                if (lang == languages.English)
                    return "Store the links used during HTML-Export automatically";
                if (lang == languages.Romanian)
                    return "Stochează automat linkurile folosite in timpul exportului HTML";
                if (lang == languages.Spanish)
                    return "Almacenar estos enlaces usados durante la exportación HTML automáticamente";
                if (lang == languages.Polish)
                    return "Automatycznie przechowuj adresy URL użyte w funkcji eksportowania do pliku HTML";
                if (lang == languages.Russian)
                    return "Сохранять ссылки, используемые во время Экспорта в HTML, автоматически";
				//fallback
                return "Store the links used during HTML-Export automatically";
            }
        }

        /// <summary>
        /// Title for the update check; all six texts and the fallback are string literals, so the
        /// getter allocates nothing and returns the same interned string on every call.
        /// </summary>
        public string automaticUpdatesSettings
        {
            get
            {
                if (lang == languages.German)
                    return "Einstellungen zum automatischen Prüfen auf Updates";
                if (lang == languages.English)
                    return "Automatic Updates";
                if (lang == languages.Romanian)
                    return "Actualizări automate";
                if (lang == languages.Spanish)
                    return "Actualizaciones Automáticas";
                if (lang == languages.Polish)
                    return "Automatyczna aktualizacja";
                if (lang == languages.Russian)
                    return "Автоматические Обновления";
				//fallback
                return "Automatic Updates";
            }
        }

        /// <summary>
        /// Sentence about checking for updates at program start; every version names the required
        /// internet connection, German in parentheses and the others as a second sentence.
        /// </summary>
        public string enableAutomaticUpdates
        {
            get
            {
                if (lang == languages.German)
                    return "Prüfe beim Start automatisch ob neue Updates verfügbar sind (Internetverbindung nötig)";
                if (lang == languages.English)
                    return "Check for updates when program is starting. Internet connection required";
                if (lang == languages.Romanian)
                    return "Caută actualizări la lansarea programului. Este necesară conexiunea la Internet";
                if (lang == languages.Spanish)
                    return "Buscar actualizaciones cuando el programa este Iniciando. Es necesario tener conexión a internet";
                if (lang == languages.Polish)
                    return "Sprawdzaj dostępność aktualizacji podczas uruchamiania programu. Wymagane aktywne połączenie internetowe.";
                if (lang == languages.Russian)
                    return "Проверять обновления, когда программа запускается. Требуется интернет-соединение";
				//fallback
                return "Check for updates when program is starting. Internet connection required";
            }
        }

        /// <summary>
        /// Caption for saving the settings; a lang value outside the six tested languages gets the
        /// English "Save settings" from the fallback.
        /// </summary>
        public string saveSettings
        {
            get
            {
                if (lang == languages.German)
                    return "Einstellungen speichern";
                if (lang == languages.English)
                    return "Save settings";
                if (lang == languages.Romanian)
                    return "Salvează setările";
                if (lang == languages.Spanish)
                    return "Salvar configuraciones";
                if (lang == languages.Polish)
                    return "Zapisz ustawienia";
                if (lang == languages.Russian)
                    return "Сохранить настройки";
				//fallback
                return "Save settings";
            }
        }

        /// <summary>
        /// Label for the language choice; the Polish text reads as interface language, and the
        /// others simply say language.
        /// </summary>
        public string language
        {
            get
            {
                if (lang == languages.German)
                    return "Sprache";
                if (lang == languages.English)
                    return "Language";
                if (lang == languages.Romanian)
                    return "Limba";
                if (lang == languages.Spanish)
                    return "Idioma";
                if (lang == languages.Polish)
                    return "Język interfejsu";
                if (lang == languages.Russian)
                    return "Язык";
				//fallback
                return "Language";
            }
        }

        /// <summary>
        /// Title of the expert information section; the Polish version renders it as advanced
        /// settings.
        /// </summary>
        public string informationForExperts
        {
            get
            {
                if (lang == languages.German)
                    return "Experteninformationen";
                if (lang == languages.English)
                    return "Information for experts";
                if (lang == languages.Romanian)
                    return "Informații pentru experți";
                if (lang == languages.Spanish)
                    return "Información de Expertos";
                if (lang == languages.Polish)
                    return "Ustawienia zaawansowane";
                if (lang == languages.Russian)
                    return "Информация для экспертов";
				//fallback
                return "Information for experts";
            }
        }

        /// <summary>
        /// Option text for showing expert information, written as an imperative in every language.
        /// </summary>
        public string enableInformationForExperts
        {
            get
            {
                if (lang == languages.German)
                    return "Zeige Experteninformationen";
                if (lang == languages.English)
                    return "Show information for experts";
                if (lang == languages.Romanian)
                    return "Afișează informații pentru experți";
                if (lang == languages.Spanish)
                    return "Mostrar información de expertos";
                if (lang == languages.Polish)
                    return "Pokaż pole ustawień zaawansowanych";
                if (lang == languages.Russian)
                    return "Показать информацию для экспертов";
				//fallback
                return "Show information for experts";
            }
        }

        /// <summary>
        /// Title for the FTP settings; every version keeps the literal "FTP", so only the word
        /// around it changes per language.
        /// </summary>
        public string ftpSettings
        {
            get
            {
                if (lang == languages.German)
                    return "FTP-Einstellungen";
                if (lang == languages.English)
                    return "FTP-Settings";
                if (lang == languages.Romanian)
                    return "Setări FTP";
                if (lang == languages.Spanish)
                    return "Configuraciones del FTP";
                if (lang == languages.Polish)
                    return "Ustawienia FTP";
                if (lang == languages.Russian)
                    return "FTP-Настройки";
				//fallback
				return "FTP-Settings";
            }
        }

        /// <summary>
        /// Option text for using the default proxy during FTP upload; the Russian text keeps the
        /// word proxy in Latin letters inside Cyrillic, so the source file must be stored in an
        /// encoding that holds both.
        /// </summary>
        public string useDefaultProxyForFtpUpload
        {
            get
            {
                if (lang == languages.German)
                    return "Beim FTP-Upload den Standardproxy verwenden";
                if (lang == languages.English)
                    return "Use default proxy during FTP-Upload";
                if (lang == languages.Romanian)
                    return "Folosește proxy-ul implicit în timpul transferurilor FTP";
                if (lang == languages.Spanish)
                    return "Usar el proxy predeterminado durante la subida del FTP";
                if (lang == languages.Polish)
                    return "Używaj domyślnego serwera proxy podczas przesyłania danych na serwer FTP";
                if (lang == languages.Russian)
                    return "Использовать proxy по-умолчанию во время FTP-Загрузки";
				//fallback
                return "Use default proxy during FTP-Upload";
            }
        }

        /// <summary>
        /// Title for the general program settings; the Polish version says general settings rather
        /// than program settings.
        /// </summary>
        public string programSettings
        {
            get
            {
                if (lang == languages.German)
                    return "Programmeinstellungen";
                if (lang == languages.English)
                    return "Program settings";
                if (lang == languages.Romanian)
                    return "Setările programului";
                if (lang == languages.Spanish)
                    return "Configuraciones del Programa";
                if (lang == languages.Polish)
                    return "Ustawienia ogólne";
                if (lang == languages.Russian)
                    return "Настройки программы";
				//fallback
                return "Program settings";
            }
        }

        /// <summary>
        /// Short title for the functions section; each branch is a single word.
        /// </summary>
        public string functions
        {
            get
            {
                if (lang == languages.German)
                    return "Funktionen";
                if (lang == languages.English)
                    return "Functions";
                if (lang == languages.Romanian)
                    return "Funcții";
                if (lang == languages.Spanish)
                    return "Funciones";
                if (lang == languages.Polish)
                    return "Funkcje";
                if (lang == languages.Russian)
                    return "Функции";
				//fallback
                return "Functions";
            }
        }

        /// <summary>
        /// Title for additional tags; Russian and Polish use their own words for labels or markers,
        /// while Spanish keeps the word tags.
        /// </summary>
        public string additionalTags
        {
            get
            {
                if (lang == languages.German)
                    return "Zusätzliche Tags";
                if (lang == languages.English)
                    return "Additional tags";
                if (lang == languages.Romanian)
                    return "Etichete adiționale";
                if (lang == languages.Spanish)
                    return "Tags adicionales";
                if (lang == languages.Polish)
                    return "Dodatkowe znaczniki";
                if (lang == languages.Russian)
                    return "Дополнительные ярлыки";
				//fallback
                return "Additional tags";
            }
        }

        /// <summary>
        /// Option text for using additional tags; in each language it reuses the word for tags from
        /// additionalTags, so a change there should be made here too.
        /// </summary>
        public string useAdditionalTags
        {
            get
            {
                if (lang == languages.German)
                    return "Verwende zusätzliche Tags";
                if (lang == languages.English)
                    return "Use additional tags";
                if (lang == languages.Romanian)
                    return "Folosește etichete adiționale";
                if (lang == languages.Spanish)
                    return "Usar tags adicionales";
                if (lang == languages.Polish)
                    return "Używaj dodatkowych znaczników";
                if (lang == languages.Russian)
                    return "Использовать дополнительные ярлыки";
				//fallback
                return "Use additional tags";
            }
        }

        /// <summary>
        /// Title for the automatic creation of GUIDs; every language keeps the acronym GUID and
        /// adds only its own plural or case ending.
        /// </summary>
        public string automaticGUID
        {
            get
            {
                if (lang == languages.German)
                    return "Automatische GUID-Erzeugung";
                if (lang == languages.English)
                    return "Automatic creation of GUIDs";
                if (lang == languages.Romanian)
                    return "Crearea automată a GUID-urilor";
                if (lang == languages.Spanish)
                    return "Creación automática de GUIDs";
                if (lang == languages.Polish)
                    return "Automatyczne tworzenie identyfikatorów GUID";
                if (lang == languages.Russian)
                    return "Автоматическое создание GUID'ов";
				//fallback
                return "Automatic creation of GUIDs";
            }
        }

        /// <summary>
        /// Sentence about creating a new GUID whenever a new entry is created.
        /// </summary>
        public string useAutomaticGUID
        {
            get
            {
                if (lang == languages.German)
                    return "Erzeuge beim Erstellen eines neuen Eintrags automatisch eine neue GUID";
                if (lang == languages.English)
                    return "Create a new GUID when a new entry is created";
                if (lang == languages.Romanian)
                    return "Crează un nou GUID la crearea unei noi înregistrări";
                if (lang == languages.Spanish)
                    return "Crear una nueva GUID cuando una nueva entrada es creada";
                if (lang == languages.Polish)
                    return "Twórz nowy identyfikator GUID podczas tworzenia nowego wpisu";
                if (lang == languages.Russian)
                    return "Создавать новый GUID, при создании новой записи";
				//fallback
                return "Create a new GUID when a new entry is created";
            }
        }

        /// <summary>
        /// Option text about recording Easy Feed Editor as the generator of the feed; the program
        /// name is left untranslated in every branch.
        /// </summary>
        public string updateGenerator
        {
            get
            {
                if (lang == languages.German)
                    return "Easy Feed Editor als verwendeten Feededitor in die Metainformationen schreiben";
                if (lang == languages.English)
                    return "Write in Easy Feed Editor as generator of the feed";
                if (lang == languages.Romanian)
                    return "Notează ca generator in Easy Feed Editor";
                if (lang == languages.Spanish)
                    return "Escribir en Easy Feed Editor como generador";
                if (lang == languages.Polish)
                    return "Dodaj informację o programie Easy Feed Editor";
                if (lang == languages.Russian)
                    return "Пишите в Easy Feed Editor'е, как в генераторе";
				//fallback
                return "Write in Easy Feed Editor as generator of the feed";
            }
        }

        /// <summary>
        /// Title for the WYSIWYG editor; only the Spanish branch differs, placing the acronym after
        /// the word editor.
        /// </summary>
        public string wysiwygEditor
        {
            get
            {
                if (lang == languages.German)
                    return "WYSIWYG-Editor";
                if (lang == languages.English)
                    return "WYSIWYG-Editor";
                if (lang == languages.Romanian)
                    return "WYSIWYG-Editor";
                if (lang == languages.Spanish)
                    return "Editor WYSIWYG";
                if (lang == languages.Polish)
                    return "WYSIWYG-Editor";
                if (lang == languages.Russian)
                    return "WYSIWYG-Editor";
                // Reached for any lang outside the six tested values; it has no fallback marker,
                // but it plays the same role as the fallback returns elsewhere.
                return "WYSIWYG-Editor";
            }
        }

        /// <summary>
        /// Option text about editing texts with a graphical editor; the final return covers any
        /// lang value not tested above.
        /// </summary>
        public string useWysiwygEditor
        {
            get
            {
                if (lang == languages.German)
                    return "Verwende einen graphischen Editor zum Bearbeiten von Texten";
                if (lang == languages.English)
                    return "Use a graphical editor to edit texts";
                if (lang == languages.Romanian)
                    return "Use a graphical editor to edit texts";
                if (lang == languages.Spanish)
                    return "Usa un editor gráfico para editar textos";
                if (lang == languages.Polish)
                    return "Use a graphical editor to edit texts";
                if (lang == languages.Russian)
                    return "Use a graphical editor to edit texts";
                return "Use a graphical editor to edit texts";
            }
        }

        /// <summary>
        /// Title above the choice of columns for the list of entries.
        /// </summary>
        public string columnsOfEntryList
        {
            get
            {
                if (lang == languages.German)
                    return "Spalten der Eintragsliste";
                if (lang == languages.English)
                    return "Columns of the list of entries";
                if (lang == languages.Romanian)
                    return "Columns of the list of entries";
                if (lang == languages.Spanish)
                    return "Las columnas de la lista de entradas";
                if (lang == languages.Polish)
                    return "Columns of the list of entries";
                if (lang == languages.Russian)
                    return "Columns of the list of entries";
                return "Columns of the list of entries";
            }
        }

        /// <summary>
        /// Lead-in for the column choices of the entry list in the main window; every version ends
        /// in a space and a colon, so whatever is placed after it follows the colon.
        /// </summary>
        public string useTheseColumnsOfEntryList
        {
            get
            {
                if (lang == languages.German)
                    return "Zeige diese Spalten in der Eintragsliste im Hauptfenster :";
                if (lang == languages.English)
                    return "Display these columns in the list of entries in the main window :";
                if (lang == languages.Romanian)
                    return "Display these columns in the list of entries in the main window :";
                if (lang == languages.Spanish)
                    return "Mostrar estas columnas en la lista de entradas en la ventana principal :";
                if (lang == languages.Polish)
                    return "Display these columns in the list of entries in the main window :";
                if (lang == languages.Russian)
                    return "Display these columns in the list of entries in the main window :";
                return "Display these columns in the list of entries in the main window :";
            }
        }
    }
}
