/*
 * Supplies the user-facing text of the FTP server manager in one of six languages. The constructor
 * hands the language number to newLanguageBaseClass, and this class only reads the inherited lang
 * value afterwards. Each property compares lang with languages.German, English, Romanian, Spanish,
 * Polish and Russian, in that order, and returns the first matching literal. Any other value
 * reaches the final else and gets the English text, so every property returns a non-null string.
 * Nothing is cached, so each read repeats the comparison against the current lang.
 */
namespace Easy_Feed_Editor
{
    /// <summary>
    /// Contains all strings of the FTP server manager
    /// </summary>
    public class server_manager_language : newLanguageBaseClass
    {
        
        /// <summary>
        /// Creates a new instance of server_manager_language using a given language
        /// </summary>
        /// <param name="languageNumber">Number of the language to use</param>
        public server_manager_language(int languageNumber)
            : base(languageNumber)
        {
            
        }

        /// <summary>
        /// FTP-Server Verwaltung
        /// </summary>
        public string ftpServerManager
        {
            // Title text for the manager window or section, chosen afresh on every read of the
            // property.
            get
            {
                // The first matching branch wins. For example, with lang equal to
                // languages.Spanish, the German, English and Romanian tests fail and
                // "Administrador de servidor FTP" is returned. A value outside the six tested
                // languages falls through to the last else and yields "FTP-Server Manager", the
                // same text as the English branch.
                if (lang == languages.German)
                    return "FTP-Server Verwaltung";
                else if (lang == languages.English)
                    return "FTP-Server Manager";
                else if (lang == languages.Romanian)
                    return "Manager de server FTP";
                else if (lang == languages.Spanish)
                    return "Administrador de servidor FTP";
                else if (lang == languages.Polish)
                    return "Menadżer serwerów FTP";
                else if (lang == languages.Russian)
                    return "Менеджер FTP-Сервера";
                else return "FTP-Server Manager";
            }
        }

        /// <summary>
        /// Gespeicherte FTP-Server
        /// </summary>
        public string ftpServers
        {
            // Caption for the collection of stored server entries.
            get
            {
                // Same six-way chain as the other properties. The final else repeats the English
                // literal "FTP-Servers", so an unlisted language looks exactly like English to the
                // caller.
                if (lang == languages.German)
                    return "Gespeicherte  FTP-Server";
                else if (lang == languages.English)
                    return "FTP-Servers";
                else if (lang == languages.Romanian)
                    return "Servere FTP";
                else if (lang == languages.Spanish)
                    return "Servidores FTP";
                else if (lang == languages.Polish)
                    return "Serwer FTP";
                else if (lang == languages.Russian)
                    return "FTP-Серверы";
                else return "FTP-Servers";
            }
        }

        /// <summary>
        /// Triff hier alle Einstellungen zu dem Server, der momentan links ausgewählt ist:
        /// </summary>
        public string settingsForSelectedServer
        {
            // Lead-in text for the settings area; it tells the user that the fields refer to the
            // server currently selected on the left.
            get
            {
                // The German and Polish literals are full sentences, and the German one ends with
                // a colon, while the English, Romanian, Spanish and Russian ones are short
                // phrases. Callers should therefore allow for very different lengths when sizing
                // the label.
                if (lang == languages.German)
                    return "Triff hier alle Einstellungen zu dem Server, der momentan links ausgewählt ist:";
                else if (lang == languages.English)
                    return "Settings on the server selected on the left";
                else if (lang == languages.Romanian)
                    return "Setările serverului selectat în stânga";
                else if (lang == languages.Spanish)
                    return "Configuraciones del servidor seleccionado a la izquierda";
                else if (lang == languages.Polish)
                    return "Opcje ustawień wybranego serwera znajdują się po lewej stronie okna.";
                else if (lang == languages.Russian)
                    return "Настройки выбранного сервера - слева";
                else return "Settings on the server selected on the left";
            }
        }

        /// <summary>
        /// Servereinstellungen
        /// </summary>
        public string serverSettings
        {
            // Heading for the block of per-server settings.
            get
            {
                // Returns "Serversettings" both for languages.English and for any value that none
                // of the six tests match.
                if (lang == languages.German)
                    return "Servereinstellungen";
                else if (lang == languages.English)
                    return "Serversettings";
                else if (lang == languages.Romanian)
                    return "Setări server";
                else if (lang == languages.Spanish)
                    return "Configuraciones del servidor";
                else if (lang == languages.Polish)
                    return "Ustawienia serwera";
                else if (lang == languages.Russian)
                    return "Настройки сервера";
                else return "Serversettings";
            }
        }

        /// <summary>
        /// Name der Zieldatei (ohne Dateieindung)
        /// </summary>
        public string filenameWithoutEnding
        {
            // Label for the target file name, which the text tells the user to enter without its
            // extension.
            get
            {
                // Each branch returns a fixed literal with the bracketed hint included. For
                // example, with lang equal to languages.Russian, five comparisons fail before "Имя
                // файла (без окончания)" is returned.
                if (lang == languages.German)
                    return "Name der Zieldatei (ohne Dateieindung)";
                else if (lang == languages.English)
                    return "Filename (without ending)";
                else if (lang == languages.Romanian)
                    return "Nume fișier (fără extensie)";
                else if (lang == languages.Spanish)
                    return "Nombre del archivo (Sin terminación)";
                else if (lang == languages.Polish)
                    return "Nazwa pliku (bez rozszerzenia)";
                else if (lang == languages.Russian)
                    return "Имя файла (без окончания)";
                else return "Filename (without ending)";
            }
        }

        /// <summary>
        /// Pfad der Zieldatei am Server
        /// </summary>
        public string pathOfFile
        {
            // Label for the location of the target file on the server.
            get
            {
                // The Polish literal ends with a colon and the other five do not. Any colon a
                // caller adds would therefore appear twice in Polish.
                if (lang == languages.German)
                    return "Pfad der Zieldatei am Server";
                else if (lang == languages.English)
                    return "Path to the file on the server";
                else if (lang == languages.Romanian)
                    return "Calea către fișier pe server";
                else if (lang == languages.Spanish)
                    return "Path del archivo en el servidor";
                else if (lang == languages.Polish)
                    return "Ścieżka dostępu do pliku:";
                else if (lang == languages.Russian)
                    return "Путь к файлу на сервере";
                else return "Path to the file on the server";
            }
        }

        /// <summary>
        /// Benutzername und Passwort
        /// </summary>
        public string usernameAndPassword
        {
            // Heading that groups the user name and password fields.
            get
            {
                // The chain runs in the same order as every other property in this class, so
                // adding a language means adding a branch to each property before the final else.
                if (lang == languages.German)
                    return "Benutzername und Passwort";
                else if (lang == languages.English)
                    return "Username and password";
                else if (lang == languages.Romanian)
                    return "Nume utilizator și parola";
                else if (lang == languages.Spanish)
                    return "Nombre de usuario y contraseña";
                else if (lang == languages.Polish)
                    return "Dane uwierzytelniające";
                else if (lang == languages.Russian)
                    return "Имя пользователя и пароль";
                else return "Username and password";
            }
        }

        /// <summary>
        /// Benutzername am Sever
        /// </summary>
        public string username
        {
            // Label for the user-name field of the selected server.
            get
            {
                // The German literal names the server explicitly, while the other languages return
                // just the word for user name. The English text is also used for any unmatched
                // language.
                if (lang == languages.German)
                    return "Benutzername am Sever";
                else if (lang == languages.English)
                    return "Username";
                else if (lang == languages.Romanian)
                    return "Nume utilizator";
                else if (lang == languages.Spanish)
                    return "Nombre de usuario";
                else if (lang == languages.Polish)
                    return "Nazwa użytkownika";
                else if (lang == languages.Russian)
                    return "Имя пользователя";
                else return "Username";
            }
        }

        /// <summary>
        /// Passwort am Sever
        /// </summary>
        public string password
        {
            // Label for the password field.
            get
            {
                // Returns the single word for password in each language, with the English
                // "Password" as the fallback.
                if (lang == languages.German)
                    return "Passwort am Sever";
                else if (lang == languages.English)
                    return "Password";
                else if (lang == languages.Romanian)
                    return "Parola";
                else if (lang == languages.Spanish)
                    return "Contraseña";
                else if (lang == languages.Polish)
                    return "Hasło";
                else if (lang == languages.Russian)
                    return "Пароль";
                else return "Password";
            }
        }

        /// <summary>
        /// Passwörter werden vom Programm nur mit einem einfachen System verschlüsselt.  Deswegen ist es Jedem, der Zugriff auf den Programmordner von Easy Feed Editor hat, möglich deine Passwörter auszulesen. Falls du das vermeinden möchtest, so speichere bitte keine Passwörter, sondern lasse das entsprechende Feld leer. Easy Feed Editor wird dann bei jedem Upload das Passwort abfragen.
        /// </summary>
        public string passwordExplanation
        {
            // Longer notice shown with the password field. It tells the user that stored passwords
            // can be read by anyone with access to the program folder, and that leaving the field
            // empty makes the program ask for the password on each upload.
            get
            {
                // Every literal except the Polish one contains a "\n" that splits the notice into
                // two paragraphs. The Polish text is a single block. A control that shows this
                // string needs to honour line breaks and wrap long lines.
                if (lang == languages.German)
                    return "Passwörter werden vom Programm nur mit einem einfachen System verschlüsselt.  Deswegen ist es Jedem, der Zugriff auf den Programmordner von Easy Feed Editor hat, möglich deine Passwörter auszulesen.\nFalls du das vermeinden möchtest, so speichere bitte keine Passwörter, sondern lasse das entsprechende Feld leer. Easy Feed Editor wird dann bei jedem Upload das Passwort abfragen.";
                else if (lang == languages.English)
                    return "Passwords can't be stored by this program in a very secure way. It's possible for everyone who can acces the program folder to find out yoour passwords.\nIf you want to avoid this, please don't save any password but leave Password empty. Easy Feed editor will ask for your password anytime you upload something to your server.";
                else if (lang == languages.Romanian)
                    return "Acest program nu poate stoca parolele intr-un mod foarte securizat. Oricine are acces la directorul în care se află programul vă poate afla parolele.\nDacă doriți să evitați acest lucru, vă rugăm să nu salvați nicio parolă ci să lăsați Parola goală. Easy Feed editor vă va cere parola de fiecare dată când veți transfera ceva pe acest server.";
                else if (lang == languages.Spanish)
                    return "Las contraseñas no pueden ser guardadas de manera segura por este programa. Es posible para cualquier persona acceder al archivo del programa y encontrar las contraseñas.\nSi usted desea evitarlo, por favor no guarde ninguna contraseña, pero deje el espacio de la contraseña vacío. Easy Feed editor le preguntara por su contraseña cada vez que desee cargar algo al servidor.";
                else if (lang == languages.Polish)
                    return "Aplikacja Easy Feed Editor nie zapewnia możliwości zabezpieczonego przechowywania haseł. Każdy użytkownik mający dostęp do folder instalacyjnego programu może odczytać poufne informacje. Aby uniknąć takiej sytuacji, należy pozostawić pole Hasło niewypełnione. Aplikacja będzie monitować o hasło podczas każdej próby połączenia z serwerem.";
                else if (lang == languages.Russian)
                    return "Пароли не могу безопасно храниться этой программой. Любой, кто имеет доступ к папке программы, может просмотреть Ваши пароли.\nЕсли Вы хотите этого избежать, пожалуйста, не сохраняйте никаких паролей, но оставляйте поле Password пустым. Easy Feed editor будет спрашивать Ваши пароли каждый раз, когда Вы загружаете что-то на Ваш сервер.";
                else return "Passwords can't be stored by this program in a very secure way. It's possible for everyone who can acces the program folder to find out yoour passwords.\nIf you want to avoid this, please don't save any password but leave Password empty. Easy Feed editor will ask for your password anytime you upload something to your server.";
            }
        }

        /// <summary>
        /// Dieser Name ist schon vergeben, wähle einen Anderen.
        /// </summary>
        public string nameAlreadyTaken
        {
            // Message text used when a server name is already in use.
            get
            {
                // Each branch returns a complete sentence ending in a full stop or exclamation
                // mark. The string can therefore be shown on its own, for example as the body of a
                // message box.
                if (lang == languages.German)
                    return "Dieser Name ist schon vergeben, wähle einen Anderen.";
                else if (lang == languages.English)
                    return "There already is a server with this name. Choose another!";
                else if (lang == languages.Romanian)
                    return "Există deja un server cu acest nume. Alegeți altul!";
                else if (lang == languages.Spanish)
                    return "Existe ya un servidor con este nombre. Elija otro!";
                else if (lang == languages.Polish)
                    return "Serwer o podanej nazwie już istnieje. Wybierz inną nazwę.";
                else if (lang == languages.Russian)
                    return "Уже существует сервер с таким именем. Выберите другое!";
                else return "There already is a server with this name. Choose another!";
            }
        }

        /// <summary>
        /// Fehler
        /// </summary>
        public string error
        {
            // Short word for "error", suitable as a title next to messages such as
            // nameAlreadyTaken or serverNeedsAName.
            get
            {
                // English and Spanish return the identical literal "Error", and the final else
                // returns it too.
                if (lang == languages.German)
                    return "Fehler";
                else if (lang == languages.English)
                    return "Error";
                else if (lang == languages.Romanian)
                    return "Eroare";
                else if (lang == languages.Spanish)
                    return "Error";
                else if (lang == languages.Polish)
                    return "Błąd";
                else if (lang == languages.Russian)
                    return "Ошибка";
                else return "Error";
            }
        }

        /// <summary>
        /// Message text for the case where a server entry has no name. Unlike the other properties,
        /// it carries no XML summary.
        /// </summary>
        public string serverNeedsAName
        {
            // Evaluated on each read like the other properties. Its chain still checks all six
            // languages before the fallback.
            get
            {
                // Only the German and Spanish branches return their own sentence. The Romanian,
                // Polish and Russian branches, as well as the fallback, return the same English
                // text as the English branch. For example, with lang equal to languages.Polish,
                // the result is "The server must have a name."
                if (lang == languages.German)
                    return "Dem Server muss ein Name zugewiesen werden.";
                else if (lang == languages.English)
                    return "The server must have a name.";
                else if (lang == languages.Romanian)
                    return "The server must have a name.";
                else if (lang == languages.Spanish)
                    return "El servidor debe tener un nombre.";
                else if (lang == languages.Polish)
                    return "The server must have a name.";
                else if (lang == languages.Russian)
                    return "The server must have a name.";
                else return "The server must have a name.";
            }
        }
    }
}
