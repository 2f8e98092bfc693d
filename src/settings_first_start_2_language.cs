/*
 * Supplies the localized texts for the second first-start settings page, which covers automatic
 * updates and automatic media preview. Each property reads the inherited lang value, checks it
 * against six languages in turn and returns the text for the first match. Any value matching none
 * of them falls through to the English wording. The class keeps no state of its own beyond what
 * the base class holds, so a property can be read at any time after construction and always gives
 * the same result.
 */
namespace Easy_Feed_Editor
{
    public class settings_first_start_2_language : newLanguageBaseClass
    {
        /// <summary>
        /// The language number goes straight to the base constructor, which sets lang. This class
        /// adds no checks or mapping of its own.
        /// </summary>
        public settings_first_start_2_language(int languageNumber)
            : base(languageNumber)
        {
        }

        public string automaticUpdates
        {
            get
            {
                if (lang == languages.German)
                    return "Automatische Updates";
                else if (lang == languages.English) return "Automatic updates";
                else if (lang == languages.Romanian) return "Actualizări automate";
                else if (lang == languages.Spanish) return "Actualizaciones automáticas";
                else if (lang == languages.Polish) return "Automatyczna aktualizacja";
                else if (lang == languages.Russian) return "Автоматические обновления";
                // The fallback is reached only when lang matches none of the six languages. It
                // repeats the English text, so any change to the English wording has to be made
                // here as well.
                return "Automatic updates";
            }
        }

        public string automaticUpdatesExplanation
        {
            get
            {
                // Every translation puts an embedded \n between the two paragraphs, so a control
                // that honours line breaks shows the recommendation on its own line.
                if (lang == languages.German)
                    return "Easy Feed Editor kann automatisch nach Updates suchen. Dieser Vorgang benötigt Zugang zum Internet. Easy Feed Editor übeträgt dabei keine persönlichen Daten. \nDu solltest diese Funktion nicht deaktivieren, um sicherzustellen, dass Easy Feed Editor immer auf dem neusten Stand ist.";
                else if (lang == languages.English) return "Easy Feed Editor can search for updates automaticly. This process needs access to the internet. Easy Feed Editor doesn't transmit any personal data. \nYou should enable this function to make sure, that Easy Feed Editor is always up-to-date.";
                else if (lang == languages.Romanian) return "Easy Feed Editor poate căuta actualizări automat. Acest proces necesită acces la internet.Easy Feed Editor nu transmite date personale. \nActivați această funcție pentru a vă asigur că Easy Feed Editor este mereu actual.";
                else if (lang == languages.Spanish) return "Easy Feed Editor puede buscar actualizaciones automáticas.Este proceso necesita acceso a internet. Easy Feed Editor no transmite datos personales. \nUsted debe habilitar está funcion para asegurarse, que Easy Feed Editor esté siempre al día.";
                else if (lang == languages.Polish) return "Program Easy Feed Editor może automatycznie pobierać dostępne uaktualnienia. Wykonanie tej czynności wymaga aktywnego połączenia internetowego. Żadne poufne dane nie zostaną przesłane. \nWłącz tę opcję jeśli chcesz mieć pewność, że używasz najnowszej dostępnej wersji programu.";
                else if (lang == languages.Russian) return "Easy Feed Editor может искать обновления автоматически. Этот процесс требует доступа к Интернету. Easy Feed Editor не передает никаких персональных данных. \nВы должны включить эту функцию, чтобы быть уверенным, что Easy Feed Editor всегда последней версии.";
                // This fallback copies the English explanation word for word, including the \n
                // break, and must be kept in step with it.
                return "Easy Feed Editor can search for updates automaticly. This process needs access to the internet. Easy Feed Editor doesn't transmit any personal data. \nYou should enable this function to make sure, that Easy Feed Editor is always up-to-date.";
            }
        }

        public string useAutomaticUpdates
        {
            get
            {
                // The German label for the checkbox differs in wording from the heading text
                // above, so the two strings are kept as separate properties.
                if (lang == languages.German)
                    return "Automatische Updates aktivieren";
                else if (lang == languages.English) return "Use automatic updates";
                else if (lang == languages.Romanian) return "Folosește actualizări automate";
                else if (lang == languages.Spanish) return "Usar actualizaciones automáticas";
                else if (lang == languages.Polish) return "Włącz funkcję automatycznej aktualizacji";
                else if (lang == languages.Russian) return "Использовать автоматические обновления";
                // The fallback again mirrors the English branch, so unknown language values get
                // the English checkbox label.
                return "Use automatic updates";
            }
        }

        /// <summary>
        /// This is the heading for the media preview section, while enableAutomaticPreview holds
        /// the longer text for the option itself.
        /// </summary>
        public string automaticPreview
        {
            get
            {
                if (lang == languages.German)
                    return "Einstellungen zur automatischen Vorschau von Mediendateien";
                else if (lang == languages.English) return "Automatic preview of media files";
                else if (lang == languages.Romanian) return "Previzualizare automată a fișierelor media";
                else if (lang == languages.Spanish) return "Vista previa de los archivos media";
                else if (lang == languages.Polish) return "Automatyczny podgląd plików multimedialnych";
                else if (lang == languages.Russian) return "Автоматический предварительный просмотр медиа-файлов";
                // The fallback equals the English branch.
                return "Automatic preview of media files";
            }
        }

        public string enableAutomaticPreview
        {
            get
            {
                if (lang == languages.German)
                    return "Lade die Vorschau von Mediendateien direkt beim Öffnen eines Beitragsfensters";
                else if (lang == languages.English) return "Load a preview of the attached media file when starting editing an entry.";
                else if (lang == languages.Romanian) return "Încarcă o previzualizare a fișierului media atașat la începutul editării unei înregistrări";
                else if (lang == languages.Spanish) return "Cargar una vista previa del archivo media adjunto cuando se comience a editar una entrada.";
                else if (lang == languages.Polish) return "Włącz automatyczny podgląd plików multimedialnych podczas edytowania wpisu";
                else if (lang == languages.Russian) return "Загружать предварительный просмотр прикреплённных медиа-файлов, когда начнёте редактировать запись.";
                // The fallback equals the English sentence, including its trailing full stop.
                return "Load a preview of the attached media file when starting editing an entry.";
            }
        }

        /// <summary>
        /// This is the page title. Each translation keeps the "(2/2)" suffix that marks this as the
        /// second of two pages.
        /// </summary>
        public string shouldEFEUseTheNet
        {
            get
            {
                if (lang == languages.German)
                    return "Soll Easy Feed Editor das Internet verwenden? (2/2)";
                else if (lang == languages.English) return "Should Easy Feed Editor use the internet? (2/2)";
                else if (lang == languages.Romanian) return "Ar trebui ca Easy Feed Editor să folosească internetul? (2/2)";
                else if (lang == languages.Spanish) return "Debe Easy Feed Editor usar internet? (2/2)";
                else if (lang == languages.Polish) return "Konfiguracja ustawień internetowych (2/2)";
                else if (lang == languages.Russian) return "Следует ли Easy Feed Editor'у использовать Интернет? (2/2)";
                // The fallback equals the English title.
                return "Should Easy Feed Editor use the internet? (2/2)";
            }
        }
    }
}
