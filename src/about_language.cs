/*
 * Supplies the localized texts for the program's about and update-check display. Each get-only
 * property compares the lang value stored by the base class against the supported languages and
 * returns the matching string. Nothing is cached, and lang is set only in the constructor, so
 * every read of an instance gives the same language. A language with no branch of its own falls to
 * the final else and gets the English text. That includes the entries marked NotUsed, BrPortugese
 * and any number outside the enum.
 */
namespace Easy_Feed_Editor
{
    /// <summary>
    /// Inherits lang from newLanguageBaseClass and adds no state of its own, so an instance is
    /// fixed to one language for its whole life.
    /// </summary>
    public class about_language:newLanguageBaseClass
    {
        /// <summary>
        /// The number is passed to the base class unchanged and cast there without a range check.
        /// For example 5 selects the Spanish branches below, while 9 (BrPortugese) or 42 matches no
        /// branch and yields English.
        /// </summary>
        public about_language(int languageNumber) :base(languageNumber)
        {
            //empty
        }
        
        /// <summary>
        /// Title text. The English branch and the final else return identical strings, so English
        /// and every unsupported language show the same heading. A new language needs its own
        /// branch inserted before the else, or it keeps getting English.
        /// </summary>
        public string aboutEasyFeedEditor { get {
            if (lang == languages.German)
            {
                return "Über Easy Feed Editor";
            }
            else if (lang == languages.English)
            {
                return "About Easy Feed Editor";
            }
            else if (lang == languages.Romanian)
            {
                return "Despre Easy Feed Editor";
            }
            else if (lang == languages.Spanish)
            {
                return "Acerca de Easy Feed Editor";
            }
            else if (lang == languages.Polish)
            {
                return "O programie Easy Feed Editor";
            }
            else if (lang == languages.Russian)
            {
                return "О Easy Feed Editor";
            }
            else//English is standard
            {
                return "About Easy Feed Editor";
            }
        } }
        
        /// <summary>
        /// Multi-paragraph body text, with paragraphs separated by \n breaks inside each string.
        /// Most variants end by naming the support site, so that sentence has to agree with
        /// humanReadableSupportSite for the same language whenever either one is edited.
        /// </summary>
        public string aboutEasyFeedEditorText { get {
            if (lang == languages.German)
            {
                return "Mit dem Programm Easy Feed Editor kann man ganz einfach und bequem RSS- und ATOM-Feeds erstellen und bearbeiten. \n\nDieses Programm ist Open Source und steht unter der GNU GPL v3 oder (auf deinen Wunsch hin) einer späteren Version. Die Lizenz findest du unten.\n\nUpdates und Problemlösungen sind auf de.rss-writer.example verfügbar.";
            }
            else if (lang == languages.English)
            {
                return "Use Easy Feed Editor to easily create and edit your own feeds. \nThis program is OpenSource and licensed under the terms of GNU GPL v3 or (at your option) any later version. See the box below for more information.\n\nUpdates and solutions are available at rss-writer.example .";
            }
            else if (lang == languages.Romanian)
            {
                return "Utilizați Easy Feed Editor pentru a vă crea și modifica cu ușurință propriile feed-uri. \nAcest program este OpenSource și este sub licența GNU GPL v3 sau (după preferință) a oricărei versiuni mai recente. Consultați textul de mai jos pentru informații suplimentare.";
            }
            else if (lang == languages.Spanish)
            {
                return "Utilice Easy Feed Editor para crear y editar sus feeds \n Este programa es OpenSource y está licenciado bajo los términos de GNU GPL v3 o (a su opinión) cualquier versión posterior. Vea la caja de abajo para mas información.\n\rLas Actualizaciones y soluciones a problemas están disponibles en rss-writer.example .";
            }
            else if (lang == languages.Polish)
            {
                return "Program Easy Feed Reader ułatwia tworzenie i edytowanie własnych kanałów informacyjnych. \nAplikacja jest rozpowszechniana na licencji GNU GPL w wersji 3 lub  późniejszej, a jej kod źródłowy jest ogólnie dostępny. Więcej informacji znajduje się poniżej. \n\nUatkualnienia oraz informacje o pomocy dostępne są pod adresem rss-writer.example.";
            }
            else if (lang == languages.Russian)
            {
                return "Используйте Easy Feed Editor для легкого создания и редактирования Ваших собственных фидов. \nЭто программа относится к OpenSource и распространяется по лицензии GNU GPL v3 или (на Ваш выбор) любой поздней версией. Смотрите текст выше для большей информации.\n\nОбновления и программа доступны на сайте rss-writer.example .";
            }
            else//English is standard
            {
                return "Use Easy Feed Editor to easily create and edit your own feeds. \nThis program is OpenSource and licensed under the terms of GNU GPL v3 or (at your option) any later version. See the box below for more information.\n\nUpdates and solutions are available at rss-writer.example .";
            }
        } }


        /// <summary>
        /// Unlike most properties here, this splits only German from everything else. Every other
        /// language number, English included, gets the shared default site name.
        /// </summary>
        public string humanReadableSupportSite { get {
            if (lang == languages.German)
            {
                return "de.rss-writer.example";
            }
            else
            {
                return "rss-writer.example";
            }
        } }


        /// <summary>
        /// Heading text for the list of underlying projects. Only the Polish variant ends with a
        /// colon.
        /// </summary>
        public string projectsEfeIsBasedOn { get {
            if (lang == languages.German)
            {
                return "Zugrundeliegende Projekte";
            }
            else if (lang == languages.English)
            {
                return "Projects Easy Feed Editor is based on";
            }
            else if (lang == languages.Romanian)
            {
                return "Proiecte pe care se bazează Easy Feed Editor";
            }
            else if (lang == languages.Spanish)
            {
                return "El proyecto Easy Feed Editor está basado en";
            }
            else if (lang == languages.Polish)
            {
                return "Projekt Easy Feed Editor bazuje na następujących komponentach:";
            }
            else if (lang == languages.Russian)
            {
                return "Проекты, на которых основывается Easy Feed Editor";
            }
            else//English is standard
            {
                return "Projects Easy Feed Editor is based on";
            }
        } }

        
        /// <summary>
        /// One-word label. German, English and the fallback return the same word, so only Romanian,
        /// Spanish, Polish and Russian change it.
        /// </summary>
        public string version { get {
            if (lang == languages.German)
            {
                return "Version";
            }
            else if (lang == languages.English)
            {
                return "Version";
            }
            else if (lang == languages.Romanian)
            {
                return "Versiune";
            }
            else if (lang == languages.Spanish)
            {
                return "Versión";
            }
            else if (lang == languages.Polish)
            {
                return "Wersja";
            }
            else if (lang == languages.Russian)
            {
                return "Версия";
            }
            else//English is standard
            {
                return "Version";
            }
        } }


        /// <summary>
        /// Text naming the update search. Like the titles above, it has no trailing period in any
        /// language.
        /// </summary>
        public string searchForUpdates { get {
            if (lang == languages.German)
            {
                return "Nach Updates suchen";
            }
            else if (lang == languages.English)
            {
                return "Search for updates";
            }
            else if (lang == languages.Romanian)
            {
                return "Caută actualizări";
            }
            else if (lang == languages.Spanish)
            {
                return "Buscar actualizaciones";
            }
            else if (lang == languages.Polish)
            {
                return "Aktualizuj";
            }
            else if (lang == languages.Russian)
            {
                return "Поиск обновлений";
            }
            else//English is standard
            {
                return "Search for updates";
            }
        } }


        /// <summary>
        /// Follows the same German-or-default split as humanReadableSupportSite, but returns an
        /// absolute http URI ending in a slash. For any given language, both properties name the
        /// same host.
        /// </summary>
        public string siteUri { get {
            if (lang == languages.German)
            {
                return "http://de.rss-writer.example/";
            }
            else
            {
                return "http://rss-writer.example/";
            }
        } }


        /// <summary>
        /// Full-sentence message that no update is available. The German wording says the tool is
        /// current rather than that no update exists.
        /// </summary>
        public string isUpToDate { get {
            if (lang == languages.German)
            {
                return "Das Tool ist auf dem neusten Stand.";
            }
            else if (lang == languages.English)
            {
                return "There are no updates available right now.";
            }
            else if (lang == languages.Romanian)
            {
                return "Momentan nu este disponibilă nicio actualizare.";
            }
            else if (lang == languages.Spanish)
            {
                return "No hay actualizaciones disponibles en el momento";
            }
            else if (lang == languages.Polish)
            {
                return "Brak uaktualnień do pobrania.";
            }
            else if (lang == languages.Russian)
            {
                return "Никаких новых обновлений сейчас нет.";
            }
            else//English is standard
            {
                return "There are no updates available right now.";
            }
        } }


        /// <summary>
        /// Full-sentence message that an update check is already running. Every variant asks the
        /// user to wait.
        /// </summary>
        public string updateCheckAlreadyStarted { get {
            if (lang == languages.German)
            {
                return "Die Updateprüfung wurde bereits gestartet. Bitte habe noch einen Moment Geduld.";
            }
            else if (lang == languages.English)
            {
                return "Easy Feed Editor is currently checking for updates. Please wait a moment.";
            }
            else if (lang == languages.Romanian)
            {
                return "Easy Feed Editor caută actualizări. Vă rugăm să așteptați un moment.";
            }
            else if (lang == languages.Spanish)
            {
                return "Easy Feed Editor está buscando actualizaciones en este momento. Por favor espere un momento.";
            }
            else if (lang == languages.Polish)
            {
                return "Czekaj, program Easy Feed Editor sprawdza dostępność uaktualnień...";
            }
            else if (lang == languages.Russian)
            {
                return "Easy Feed Editor проверяет обновления. Пожалуйста, подождите немного.";
            }
            else//English is standard
            {
                return "Easy Feed Editor is currently checking for updates. Please wait a moment.";
            }  
        } }
    }
}
