/*
 * Supplies the program's user-facing error texts in six languages, each as a get-only string
 * property. The constructor passes its integer straight to newLanguageBaseClass, and every getter
 * reads the inherited lang. Each getter compares lang with the languages values German, English,
 * Romanian, Spanish, Polish and Russian in that order and returns the first match. Any other value
 * reaches a final unconditional return whose text equals the English branch. Nothing is cached, so
 * each read runs the comparisons again against the current lang, and two properties return
 * sentence fragments meant to surround a template file name.
 */
namespace Easy_Feed_Editor
{
    /// <summary>
    /// Declares no fields of its own. The only state involved is the inherited lang, and no member
    /// here assigns it, so reading any property leaves the object as it was as far as this class is
    /// concerned.
    /// </summary>
    public class error_messages : newLanguageBaseClass
    {
        /// <summary>
        /// Hands languageNumber unchanged to the base constructor and adds nothing else. This class
        /// does no range check on the number. If lang ends up holding a value that none of the
        /// getters test for, every getter still produces text, because each one ends in an English
        /// return.
        /// </summary>
        public error_messages(int languageNumber) : base(languageNumber)
        {
        }

        /// <summary>
        /// Message shown when an update check cannot connect to the update server. Every variant
        /// ends by pointing the reader to a link below the message, so the text only reads sensibly
        /// where such a link is shown with it. The German wording is longer: it also suggests
        /// missing internet access or a blocking firewall and advises retrying in a few minutes.
        /// </summary>
        public string EFE_3_0_UP_O_1
        {
            // The tests run top to bottom and each one returns at once, so at most one branch
            // runs. Because lang holds a single value, the order of the tests does not change the
            // result. It only decides how many comparisons run before a match; Russian is tested
            // last and needs six.
            get
            {
                // base.lang is read again in each test instead of once into a local. The outcome
                // depends only on the value lang holds while this getter runs.
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Easy Feed Editor konnte sich beim Prüfen auf Updates nicht erfolgreich mit dem Updateserver verbinden. Eventuell besteht kein Internetzugeng, oder dieser wird durch eine Firewall blockiert. Wenn dies nicht zutrifft, so probiere es in einigen Minuten erneut oder klicke auf den Link unten um zu erfahren, wie sich Updates auch so installieren lassen.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "Easy Feed Editor could not connect to the update server. Please retry later or click the link below to find out how to install updates directly.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Easy Feed Editor nu s-a putut conecta la serverul cu actualizări. Va rugăm să incercați mai târziu sau să urmați linkul de mai jos pentru a afla cum să instalați actualizările în mod direct.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "Easy Feed Editor no pudo conectarse al servidor de actualizaciones. Por favor intente más tarde o de click en el siguiente enlace para encontrar como instalar las actualizaciones directamente.";
                }
                // The Polish variant is the only one of the six that does not open with the
                // program's name; the other five start with it.
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Nie można połączyć się z serwerem aktualizacji. Spróbuj ponownie później lub kliknij poniższe łącze, aby dowiedzieć się, jak zainstalować uaktualnienia ręcznie.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Easy Feed Editor не может подключиться к серверу обновлений. Пожалуйста, попробуйте позже или перейдите по ссылке ниже, чтобы узнать, как установить обновления напрямую.";
                }
                // Reached only when all six comparisons above fail, for example for a languages
                // value other than these six. This text is character for character the English
                // branch's text, so such a language reads exactly like English.
                return
                    "Easy Feed Editor could not connect to the update server. Please retry later or click the link below to find out how to install updates directly.";
            }
        }

        /// <summary>
        /// Message for an error during the update check other than failing to reach the server at
        /// all, the case covered by EFE_3_0_UP_O_1. It closes with the same advice as that
        /// property: retry later or follow the link below. The English text speaks of an error
        /// while connecting to the update server, while the German one speaks of an error during
        /// the update check.
        /// </summary>
        public string EFE_3_0_UP_O_2
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Beim Prüfen auf Updates ist ein Fehler aufgetreten. Probiere es in einigen Minuten erneut oder klicke auf den Link unten um zu erfahren, wie sich Updates auch so installieren lassen.";
                }
                // The English branch and the final fallback hold identical strings. Any change to
                // the English wording has to be made in both places, or explicit English and the
                // default for unlisted languages will start to differ.
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "An error occured while connecting to the update server. Please retry later or click the link below to find out how to install updates directly.";
                }
                // Trace with lang set to Romanian: the German and English tests fail, this test
                // matches and the Romanian sentence is returned. The Spanish, Polish and Russian
                // tests are never evaluated.
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "A apărut o eroare in timpul conectării la serverul cu actualizări. Va rugăm să incercați mai târziu sau să urmați linkul de mai jos pentru a afla cum să instalați actualizările în mod direct.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "Un error ha ocurrido mientras se conectaba con el servidor de actualizaciones. Por favor intente más tarde o de click en el siguiente enlace para encontrar como instalar las actualizaciones directamente.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Podczas próby połączenia z serwerem wystąpił błąd. Spróbuj ponownie później lub kliknij poniższe łącze, aby dowiedzieć się, jak zainstalować uaktualnienia ręcznie.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Произошла ошибка во время подключения к серверу обновлений. Пожалуйста, попробуйте позже или перейдите по ссылке ниже, чтобы узнать, как установить обновления напрямую.";
                }
                return
                    "An error occured while connecting to the update server. Please retry later or click the link below to find out how to install updates directly.";
            }
        }

        /// <summary>
        /// Message for a file at an entered address that could not be retrieved. The text blames
        /// either a wrong address or temporary unavailability, so it covers both a mistyped URL and
        /// a server that is briefly down. It offers no further step beyond those two explanations.
        /// </summary>
        public string EFE_3_0_BE_AS_1
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Die ausgewählte Datei konnte nicht abgerufen werden. Eventuell ist die eingegebene Adresse falsch oder temporär nicht verfügbar.";
                }
                // The English text says the file "could not be found", while the German variant
                // says it "could not be retrieved". Wording checks should not assume the six
                // variants are literal copies of each other.
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return "The selected file could not be found. Maybe the URL is false or the file is temporarily unavailable.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Fișierul selectat nu a putut fi găsit. Probabil că URL-ul este greșit sau fișierul este indisponibil temporar.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El archivo seleccionado no existe. Probablemente la dirección URL es falsa o el archivo está temporalmente fuera de servicio.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Nie można odnaleźć wybranego pliku. Ścieżka dostępu może być niepoprawna lub plik może być tymczasowo niedostępny.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Выбранный файл не найден. Возможно, URL ошибочен или файл временно недоступен.";
                }
                return "The selected file could not be found. Maybe the URL is false or the file is temporarily unavailable.";
            }
        }

        /// <summary>
        /// Short message for a failure while fetching size information. Unlike most texts here,
        /// none of the variants gives the user a next step, such as retrying or visiting the
        /// website.
        /// </summary>
        public string EFE_3_0_BE_AS_2
        {
            get
            {
                // The German variant adds that the size information was fetched from the internet
                // and that the error is unspecified. The other five languages state only that an
                // error occurred.
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Beim Abrufen der Größeninformationen aus dem Internet ist ein nicht näher bestimmter Fehler aufgetreten.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return "An error occured while fetching size information.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return "A apărut o eroare în timpul transferului de informații despre mărime.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "Un error a ocurrido mientras se buscaba la información del tamaño del archivo.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return "Podczas pobierania informacji o rozmiarze wystąpił błąd.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return "Произошла ошибка, во время получения информации о размере.";
                }
                return "An error occured while fetching size information.";
            }
        }

        public string EFE_3_0_BE_AS_3
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Die eingegebene Adresse ist ungültig. Das kann daran liegen, dass alle Adressen mit dem zugehörigen Protokoll (also z.B. http:// ) beginnen müssen.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The entered URL isn't valid. Maybe your URL doesn't start with the used protocoll (e. g. http:// ).";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "URL-ul introdus nu este corect. Probabil că URL-ul nu începe cu protocolul utilizat (de ex. http://).";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "La dirección URL ingresada es invalida.Probablemente su direccion URL no inicia con el protocolo (ejemplo http:// ).";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Podany adres jest niepoprawny. Podany protokół może być niewłaściwy (np. http://).";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Весь URL неверен. Возможно, Ваш URL не начинается с используемого протокола (к примеру, http:// ).";
                }
                return
                    "The entered URL isn't valid. Maybe your URL doesn't start with the used protocoll (e. g. http:// ).";
            }
        }

        /// <summary>
        /// Message for a window that could not be opened. The text calls this usually temporary and
        /// asks the user to save their work and restart the program. It therefore fits failures
        /// after which continuing in the current session is not advised.
        /// </summary>
        public string EFE_3_0_BE_INT_1
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Dieses Fenster konnte nicht geöffnet werden. Hierbei handelt es sich meist um ein temporäres Problem. Bitte speichere deine Arbeit und starte Easy Feed Editor neu.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return "This window could not be opened. This is usually a temporary problem. Please save your work and restart Easy Feed Editor.";
                }
                // The Romanian string ends in a space after the final full stop. Any text a caller
                // appends to this one is separated by that space only in Romanian.
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Această fereastră nu a putut fi deschisă. Aceasta este de obicei o problemă temporară. Vă rugăm să vă salvați lucrul și să restartați Easy Feed Editor. ";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "Esta ventana no pudo ser abierta. Este es un problema temporal. Porfavor guarde su trabajo y reinicie Easy Feed Editor.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Nie można otworzyć wybranego okna. Ten błąd występuje z reguły tymczasowo. Zapisz swoją pracę, a następnie uruchom program Easy Feed Editor ponownie.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Это окно не может быть открыто. Это, обычно, временная проблема. Пожалуйста, сохраните Ваши данные и перезапустите Easy Feed Editor.";
                }
                return
                    "This window could not be opened. This is usually a temporary problem. Please save your work and restart Easy Feed Editor.";
            }
        }

        /// <summary>
        /// Message for a file that could not be opened, asking the user to check that it exists and
        /// that they have the rights to open it.
        /// </summary>
        public string EFE_3_0_BE_INT_2
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Diese Datei konnte nicht geöffnet werden. Prüfe ob sie existiert und ob du die zum Öffnen benötigten Rechte besitzt. ";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "This file couldn't be opened. Make sure that it is excisting and that you are allowed to open it. ";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Acest fișier nu a putut fi deschis. Asigurați-vă că există si că aveți dreptul să îl deschideți. ";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "Este archivo no puede ser abierto. Asegurese de que exista y que usted cuente con los permisos suficientes para abrirlo. ";
                }
                // This Polish string has no trailing space. The German, English, Romanian, Spanish
                // and Russian strings and the fallback each end in one, which matters only if text
                // is appended after the message.
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return "Nie można otworzyć pliku. Upewnij się, że wybrany plik istnieje i masz uprawnienia do jego otwarcia.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Этот файл не может быть открыт. Проверьте, чт оон существует и что Вам разрешено его открывать. ";
                }
                return
                    "This file couldn't be opened. Make sure that it is excisting and that you are allowed to open it. ";
            }
        }

        /// <summary>
        /// Message for the settings file config/additional_tags.xml being damaged or missing, with
        /// a pointer to the website for repair. Every variant, like those of EFE_3_0_HT_O_1, ends
        /// by announcing that the current window will now close. Shown anywhere that window stays
        /// open, the text would promise something that does not happen.
        /// </summary>
        public string EFE_3_0_CF_OA_1
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Die Einstellungs-Datei config/additional_tags.xml ist beschädigt oder defekt, weshalb  die Funktion des Programms gestört ist. Mithilfe der Anweisungen auf unserer Webseite lässt sich die Datei wiederherstellen. Dieses Fenster wird nun geschlossen. ";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The file config/additional_tags.xml is damaged or doesn't exist. Because of that the program doesn't work correctly any more. See our website to find out how to solve this problem. This window will be closed now.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Fișierul config/additional_tags.xml este deteriorat sau nu există. Din această cauză, programul nu mai funcționează corect. Consultați site-ul nostru web pentru a afla cum se rezolvă această problemă. Această fereastră va fi acum inchisă.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El archivo config/additional_tags.xml está dañado o no existe. Debido a esto el programa no funcionara de manera correcta. Visite nuestro sitio web para encontrar la solución a este problema. Está ventana se cerrara ahora.";
                }
                // The Polish variant names additional_tags.xml and the config folder separately
                // instead of writing the relative path. A search across this class for the literal
                // "config/additional_tags.xml" will therefore miss the Polish text.
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Plik additional_tags.xml z folderu config jest uszkodzony lub nie istnieje. Nie można kontynuować pracy z programem. Odwiedź stronę WWW programu, aby dowiedzieć się, jak rozwiązać ten problem. Okno zostanie zamknięte.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Файл config/additional_tags.xml поврежден или не существует. Из-за этого программа работает некорректно. Посетите наш вебсайт, чтобы узнать, как решить эту проблему. Это окно будет закрыто сейчас.";
                }
                return
                    "The file config/additional_tags.xml is damaged or doesn't exist. Because of that the program doesn't work correctly any more. See our website to find out how to solve this problem. This window will be closed now.";
            }
        }

        /// <summary>
        /// Message for an FTP server that cannot be reached or does not answer, asking the user to
        /// check the server address. Unlike the EFE_3_0_FTP_U_ messages it quotes no status code,
        /// matching a failure in which the server gave no reply to report.
        /// </summary>
        public string EFE_3_0_FTP_R_1
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Der FTP-Server kann nicht erreicht werden oder antwortet nicht. Überprüfe bitte die Serveradresse.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return "The FTP server can't be reached or doesn't reply. Please check the adress.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Serverul FTP nu poate fi accesat sau nu răspunde. Vă rugăm să verificați adresa.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El servidor FTP no puede ser alcanzado o no responde. Por Favor verifique la dirección.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Nie można połączyć się z serwerem FTP lub serwer nie odpowiada. Sprawdź, czy podany adres jest poprawny. ";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return "FTP сервер не доступен или не отвечает. Пожалуйста, проверьте адрес.";
                }
                return "The FTP server can't be reached or doesn't reply. Please check the adress.";
            }
        }

        /// <summary>
        /// Message for config/server.xml being damaged or missing, with the same website pointer as
        /// the other config-file messages. In German, English, Romanian, Spanish and Russian it
        /// does not announce that a window will close, unlike EFE_3_0_CF_OA_1 and EFE_3_0_HT_O_1.
        /// </summary>
        public string EFE_3_0_SV_O_1and2
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Die Einstellungs-Datei config/server.xml ist beschädigt oder defekt, weshalb  die Funktion des Programms gestört ist . Mithilfe der Anweisungen auf unserer Webseite lässt sich die Datei wiederherstellen.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The file config/server.xml is damaged or doesn't exist. Because of that the program doesn't work correctly any more. See our website to find out how to solve this problem.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Fișierul config/server.xml este deteriorat sau nu există. Din această cauză, programul nu mai funcționează corect. Consultați site-ul nostru web pentru a afla cum se rezolvă această problemă.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El archivo config/server.xml está dañado o no existe. Debido a esto el programa no funciona de manera correcta. visite nuestro sitio web para entontrar la solucion a este problema.";
                }
                // The Polish variant adds the closing sentence "Okno zostanie zamknięte", that the
                // window will be closed. The other five languages do not include it for this file.
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Plik server.xml z folderu config jest uszkodzony lub nie istnieje. Nie można kontynuować pracy z programem. Odwiedź stronę WWW programu, aby dowiedzieć się, jak rozwiązać ten problem. Okno zostanie zamknięte.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Файл config/server.xml поврежден или не существует. Из-за этого программа работает некорректно. Посетите наш вебсайт, чтобы узнать, как решить эту проблему.";
                }
                return
                    "The file config/server.xml is damaged or doesn't exist. Because of that the program doesn't work correctly any more. See our website to find out how to solve this problem.";
            }
        }

        /// <summary>
        /// Message for an FTP upload on which the server reported a temporary problem and ended the
        /// connection. Each variant quotes the literal "4xx" rather than the actual reply number,
        /// so one text serves every code in the 400 range. For example, a reply of 421 or 451 would
        /// show the same words.
        /// </summary>
        public string EFE_3_0_FTP_U_4xx
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Beim Upload hat der FTP-Server ein temporäres Problem festgestellt. Versuche es später nochmal. Der FTP-Server hat die Verbindung unterbrochen (Statuscode: 4xx). ";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The FTP-Server encountered a temporary problem. Please retry later. The FTP-server terminated the connection (Statuscode: 4xx). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Serverul FTP a întâmpinat o problemă temporară. Vă rugăm incercați din nou mai târziu. Serverul FTP a încheiat conexiunea (Cod status: 4xx). ";
                }
                // The Spanish variant leaves out the advice to retry later that the other five
                // languages give. It also has the article "un" written twice.
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El servidor FTP ha encontrado un un error temporal. El seervidor FTP ha finalizado la conexión (Código de estado: 4xx). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Po stronie serwera FTP wystąpił tymczasowy błąd. Spróbuj ponownie później. Serwer zakończył połączenie (kod odpowiedzi: 4xx).";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "FTP-сервер столкнулся с временной проблемой. Пожалуйста, повторите позже. FTP-сервер завершил соединение (Statuscode: 4xx). ";
                }
                return
                    "The FTP-Server encountered a temporary problem. Please retry later. The FTP-server terminated the connection (Statuscode: 4xx). ";
            }
        }

        /// <summary>
        /// Message for an FTP upload rejected with status 530 because the username or password is
        /// wrong. The code 530 is written out in every variant, so this text names a specific reply
        /// code rather than a range.
        /// </summary>
        public string EFE_3_0_FTP_U_530
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Paswort und/oder Benutzername sind falsch. Der FTP-Server hat die Verbindung unterbrochen (Statuscode: 530).";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The entered username and/or password are not correct. The FTP-server terminated the connection (Statuscode: 530).";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Numele de utilizator și/sau parola nu sunt corecte. Serverul FTP a încheiat conexiunea (Cod status: 530).";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El nombre de usuario y/o la contraseña no son correctos. El seervidor FTP ha finalizado la conexión (Código de estado: 530).";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Podana nazwa użytkownika lub hasło są niepoprawne. Serwer FTP zakończył połączenie (kod odpowiedzi: 530).";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Имя пользователя и/или пароль полностью неверны. FTP-сервер завершил соединение (Statuscode: 530).";
                }
                return
                    "The entered username and/or password are not correct. The FTP-server terminated the connection (Statuscode: 530).";
            }
        }

        /// <summary>
        /// Message for FTP status 550, giving two possible causes: no permission to upload into the
        /// target folder, or a target folder that does not exist. The text cannot say which cause
        /// applies, so it lists both.
        /// </summary>
        public string EFE_3_0_FTP_U_550
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Die Datei konnte nicht hochgeladen werden, weil du keine Rechte hast in dieses Verzeichnis zu speichern oder in einen nicht existierenden Ordner hochladen willst. Der FTP-Server hat die Verbindung unterbrochen (Statuscode: 550). ";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The file could not be uploaded because you're not allowed to upload files (to this folder) or because you tried to upload in a folder, that doesn't exist. The FTP-server terminated the connection (Statuscode: 550). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Fișierul nu a putut fi transferat deoarece nu sunteți autorizat să transferați fișiere (în acest director) sau deoarece ați incercat să transferați intr-un director inexistent. Serverul FTP a încheiat conexiunea (Cod status: 550). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El archivo no ha sido cargado debido a que usted no está autorizado a cargar archivos (A esta carpeta) o debido a que esta intentando cargar a una carpeta que no existet. El seervidor FTP ha finalizado la conexión (Código de estado: 550). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Nie można przesłać pliku. Możesz nie mieć uprawnień do przesyłania plików do wybranego folderu lub wybrany folder nie istnieje. Serwer zakończył połączenie (kod odpowiedzi: 550).";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Файл не может быть загружен, потому что Вам не разрешено загрудать файлы (в эту папку) или потому что Вы попытались загрузить в папку, которая не существует. FTP-сервер завершил соединение (Statuscode: 550).";
                }
                return
                    "The file could not be uploaded because you're not allowed to upload files (to this folder) or because you tried to upload in a folder, that doesn't exist. The FTP-server terminated the connection (Statuscode: 550). ";
            }
        }

        /// <summary>
        /// Message for FTP status 552, an upload rejected because the server lacks free space. Like
        /// the other EFE_3_0_FTP_U_ messages, it adds that the server ended the connection and
        /// quotes the code.
        /// </summary>
        public string EFE_3_0_FTP_U_552
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Die Datei konnte nicht hochgeladen werden, da auf dem FTP-Server nicht genug Speicherplatz frei ist. Der FTP-Server hat die Verbindung unterbrochen (Statuscode: 552). ";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The file could not be uploaded because there isn't enough free space on the server. The FTP-server terminated the connection (Statuscode: 552). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Fișierul nu poate fi transferat deoarece nu este suficient spațiu pe server. Serverul FTP a încheiat conexiunea (Cod status: 552). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El archivo no ha sido cargado debido a que no hay suficiente espacio disponible en este servidor. El seervidor FTP ha finalizado la conexión (Código de estado: 552). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Nie można przesłać pliku. Brak wolnego miejsca na serwerze. Serwer zakończył połączenie (kod odpowiedzi: 552).";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Файл не может быть загружен, потому что недостаточно свободного места на сервере. FTP-сервер завершил соединение (Statuscode: 552). ";
                }
                return
                    "The file could not be uploaded because there isn't enough free space on the server. The FTP-server terminated the connection (Statuscode: 552). ";
            }
        }

        /// <summary>
        /// Message for FTP status 553, an upload rejected because the file name is not allowed. It
        /// is the last of the four codes with their own text here, before the catch-all
        /// EFE_3_0_FTP_U_5xx.
        /// </summary>
        public string EFE_3_0_FTP_U_553
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Die Datei konnte nicht hochgeladen werden, da diser Dateiname nicht erlaubt ist. Der FTP-Server hat die Verbindung unterbrochen (Statuscode: 553). ";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The file could not be uploaded because this filename is not allowed. The FTP-server terminated the connection (Statuscode: 553). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Fișierul nu a putut fi transferat deoarece acest nume de fișier nu este permis. Serverul FTP a încheiat conexiunea (Cod status: 553). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El archivo no ha sido cargado debido a que el nombre del archivo no está permitido. El seervidor FTP ha finalizado la conexión (Código de estado: 553). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Nie można przesłać pliku. Podana nazwa pliku jest niedozwolona. Serwer zakończył połączenie (kod odpowiedzi: 553).";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Файл не может быть загружен, потому что такиое имя файла запрещено. FTP-сервер завершил соединение (Statuscode: 553). ";
                }
                return
                    "The file could not be uploaded because this filename is not allowed. The FTP-server terminated the connection (Statuscode: 553). ";
            }
        }

        /// <summary>
        /// Catch-all message for a permanent FTP upload failure. Every variant states in brackets
        /// that it covers 5xx replies other than 530, 550, 552 and 553, the four codes with
        /// dedicated properties above. For example, a reply of 551 falls under this text, while 552
        /// has its own. Adding a dedicated property for another 5xx code would make that bracket
        /// incomplete in all six variants.
        /// </summary>
        public string EFE_3_0_FTP_U_5xx
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    // The German variant is worded as an upload problem and suggests trying
                    // another FTP program. Its bracket uses "nicht", where the English text reads
                    // "not".
                    return
                        "Beim Upload hat der FTP-Server ein dauerhaftes Problem festgestellt. Versuche eventuell ein anderes FTP-Programm zu benutzen. Der FTP-Server hat die Verbindung unterbrochen (Statuscode: 5xx (nicht 530,550,552,553)). ";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The FTP-Server encountered a non-temporary problem. You could use another FTP-client. The FTP-server terminated the connectionn (Statuscode: 5xx (not 530,550,552,553)). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Serverul FTP a întâmpinat o problemă care nu e temporară. Puteți folosi un alt client FTP. Serverul FTP a încheiat conexiunea (Cod status: 5xx (nu 530,550,552,553)). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    // The Spanish and Russian brackets keep the English word "not" instead of a
                    // translation. A search for that English bracket text will therefore also find
                    // these two variants.
                    return
                        "El servidor FTP a encontrado un error no temporal. Usted puede usar otro cliente FTP. El seervidor FTP ha finalizado la conexión (Código de estado: 5xx (not 530,550,552,553)). ";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Po stronie serwera FTP wystąpił błąd. Zalecane jest użycie innego klienta FTP. Serwer zakończył połączenie (kod odpowiedzi: 5xx (inny niż 530, 550, 552, 553)).";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "FTP-сервер столкнулся с постоянной проблемой. Вы можете попробывать использовать другой FTP-клиент. FTP-сервер завершил соединение (Statuscode: 5xx (not 530,550,552,553)). ";
                }
                return
                    "The FTP-Server encountered a non-temporary problem. You could use another FTP-client. The FTP-server terminated the connectionn (Statuscode: 5xx (not 530,550,552,553)). ";
            }
        }

        /// <summary>
        /// Message for config/templates.xml being damaged or missing. Every variant ends by
        /// announcing that the current window will now close, as in EFE_3_0_CF_OA_1.
        /// </summary>
        public string EFE_3_0_HT_O_1
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Die Einstellungs-Datei config/templates.xml ist beschädigt oder defekt, weshalb  die Funktion des Programms gestört ist. Mithilfe der Anweisungen auf unserer Webseite lässt sich die Datei wiederherstellen. Dieses Fenster wird nun geschlossen.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The file config/templates.xml is damaged or doesn't exist. Because of that the program doesn't work correctly any more. See our website to find out how to solve this problem. This window will be closed now.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Fișierul config/templates.xml este deteriorat sau nu există. Din această cauză, programul nu mai funcționează corect. Consultați site-ul nostru web pentru a afla cum se rezolvă această problemă. Această fereastră va fi acum inchisă.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El archivo config/templates.xml está dañado o no existe. Debido a esto el programa no funcionara correctamente. Visite nuestro sitio web para encontrar como solucionar este problema.  Esta ventana se cerrara ahora.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Plik templates.xml z folderu config jest uszkodzony lub nie istnieje. Nie można kontynuować pracy z programem. Odwiedź stronę WWW programu, aby dowiedzieć się, jak rozwiązać ten problem. Okno zostanie zamknięte. ";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Файл config/templates.xml поврежден или не существует. Из-за этого программа работает некорректно. Посетите наш вебсайт, чтобы узнать, как решить эту проблему. Это окно будет закрыто сейчас.";
                }
                return
                    "The file config/templates.xml is damaged or doesn't exist. Because of that the program doesn't work correctly any more. See our website to find out how to solve this problem. This window will be closed now.";
            }
        }

        /// <summary>
        /// Message for config/links.xml being damaged or missing. The German, English, Romanian and
        /// Russian texts stop after the website pointer. The Spanish and Polish texts go on to
        /// announce that the window will close, so the languages differ in what they tell the user
        /// happens next.
        /// </summary>
        public string EFE_3_0_HT_O_2and3
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Die Einstellungs-Datei config/links.xml ist beschädigt oder defekt, weshalb  die Funktion des Programms gestört ist . Mithilfe der Anweisungen auf unserer Webseite lässt sich die Datei wiederherstellen";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The file config/links.xml is damaged or doesn't exist. Because of that the program doesn't work correctly any more. See our website to find out how to solve this problem.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Fișierul config/links.xml este deteriorat sau nu există. Din această cauză, programul nu mai funcționează corect. Consultați site-ul nostru web pentru a afla cum se rezolvă această problemă.";
                }
                // This Spanish string ends with the sentence "Esta ventana se cerrara ahora",
                // which the English fallback for this property does not contain.
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El archivo config/links.xml está dañado o no existe. Debido a esto el programa no funcionara correctamente. Visite nuestro sitio web para encontrar como solucionar este problema.  Esta ventana se cerrara ahora.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Plik links.xml z folderu config jest uszkodzony lub nie istnieje. Nie można kontynuować pracy z programem. Odwiedź stronę WWW programu, aby dowiedzieć się, jak rozwiązać ten problem. Okno zostanie zamknięte.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Файл config/links.xml поврежден или не существует. Из-за этого программа работает некорректно. Посетите наш вебсайт, чтобы узнать, как решить эту проблему.";
                }
                return
                    "The file config/links.xml is damaged or doesn't exist. Because of that the program doesn't work correctly any more. See our website to find out how to solve this problem.";
            }
        }

        /// <summary>
        /// Opening fragment of a two-part message, ending in an open parenthesis and meant to be
        /// followed by a template file name and then EFE_3_0_HT_TE_1PART2. In English, joining
        /// this, "x.html" and PART2 gives "A template file (x.html) is damaged or doesn't exist…".
        /// Both parts must be read while lang holds the same value, or the sentence switches
        /// language halfway through.
        /// </summary>
        public string EFE_3_0_HT_TE_1PART1
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return "Eine Templatedatei (";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return "A template file (";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return "Un fișier șablon (";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    // The Spanish fragment has no space before the parenthesis. With the name
                    // "x.html" the joined Spanish text begins "Un archivo plantilla(x.html)".
                    return "Un archivo plantilla(";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return "Plik szablonu (";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return "Файл шаблона (";
                }
                return "A template file (";
            }
        }

        /// <summary>
        /// Closing fragment that begins with the parenthesis matching the end of
        /// EFE_3_0_HT_TE_1PART1. It is not a complete sentence on its own. Every variant ends by
        /// announcing that the window will now close.
        /// </summary>
        public string EFE_3_0_HT_TE_1PART2
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        ") ist beschädigt oder defekt, weshalb  die Funktion des Programms gestört ist . Mithilfe der Anweisungen auf unserer Webseite lässt sich dieses Problem lösen. Dieses Fenster wird nun geschlossen.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        ") is damaged or doesn't exist. Because of that the program doesn't work correctly any more. See our website to find out how to solve this problem. This window will be closed now.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        ") este deteriorat sau nu există. Din această cauză, programul nu mai funcționează corect. Consultați site-ul nostru web pentru a afla cum se rezolvă această problemă. Această fereastră va fi acum inchisă.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        ") está dañado o no existe. Por ende el programa no funcionara correctamente. Visite nuestro sitio web para encontrar como solucionar este problema.  Esta ventana se cerrara ahora.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        ") jest uszkodzony lub nie istnieje. Nie można kontynuować pracy z programem. Odwiedź stronę WWW programu, aby dowiedzieć się, jak rozwiązać ten problem. Okno zostanie zamknięte.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        ") поврежден или не существует. Из-за этого программа работает некорректно. Посетите наш вебсайт, чтобы узнать, как решить эту проблему. Это окно будет закрыто сейчас.";
                }
                return
                    ") is damaged or doesn't exist. Because of that the program doesn't work correctly any more. See our website to find out how to solve this problem. This window will be closed now.";
            }
        }

        /// <summary>
        /// Message for a required subfolder that could not be created. It asks the user to check
        /// their rights at the chosen path and suggests running the program as an administrator.
        /// </summary>
        public string EFE_3_0_HT_TM_1
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    // The German variant names the subfolder as one needed for creating the HTML
                    // files. The other five languages say only "a required subfolder".
                    return
                        "Ein für die Erstellung der HTML-Dateien nötiges Unterverzeichnis konnte nicht werden. Stelle sicher, dass du Schreibrechte für den angegeben Pfad besitzt. Versuchesonst eventuell , Easy Feed Editor als Administrator auszuführen.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "A required subfolder could not be created. Make sure you're allowed to create a folder at this path. You could also try to run Easy Feed Editor as an administrator.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Un subdirector obligatoriu nu a putut fi creat. Asigurați-vă că aveți dreptul de a crea un director în această locație. Puteți incerca de asemenea să rulați Easy Feed Editor ca administrator.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "No fue posible crear una subcarpeta necesaria. Asegurese que usted esta autorizado para crear carpetas en este path. También le es posible iniciar Easy Feed Editor como administrador.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Nie można utworzyć wybranego podfolderu. Upewnij się, że masz uprawnienia do tworzenia folderów w tej lokalizacji. Możesz także spróbować uruchomić program Easy Feed Editor na koncie administratora systemu.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Требуемый подкаталог не может быть создан. Убедитесь, что Вам разрешено создавать папки в этом каталоге. Вы так же можете попробывать запустить Easy Feed Editor как администратор системы.";
                }
                return
                    "A required subfolder could not be created. Make sure you're allowed to create a folder at this path. You could also try to run Easy Feed Editor as an administrator.";
            }
        }

        /// <summary>
        /// Message for a template that appears to be damaged. In English, Romanian, Spanish, Polish
        /// and Russian it is a single sentence with no advice.
        /// </summary>
        public string EFE_3_0_HT_TM_2
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    // Only the German variant adds steps: reinstall the program if the config
                    // files were changed, otherwise contact support through the online form. A
                    // user of any other language gets none of these steps.
                    return
                        "Das verwendete Template ist scheinbar defekt. Falls du die Configdateien verändert hast,so installiere bitte das Programm neu. Falls dies nicht der Fall ist, so wende dich bitte über das Onlinesupportformular an uns.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return "The template you use seems to be damaged.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return "Șablonul folosit pare să fie deteriorat.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return "La plantilla parece estar dañada.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return "Używany szablon jest uszkodzony.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return "Шаблон ,который Вы используете, кажется поврежден.";
                }
                return "The template you use seems to be damaged.";
            }
        }

        /// <summary>
        /// Message for an image file whose type is not supported. It lists JPG, JPEG, BMP, PNG, GIF
        /// and TIFF in every variant. Changing the list of formats in this text therefore means
        /// editing all seven strings.
        /// </summary>
        public string EFE_3_0_M_IM_1
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Das Format dieser Datei wird nicht unterstützt. Bitte verwende ein Bild vom Typ JPG, JPEG, BMP, PNG, GIF oder TIFF.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The type of this file is not supported. Please use one of those types: JPG, JPEG, BMP, PNG, GIF or TIFF.";
                }
                // The Romanian, Polish and Russian branches return the same English sentence as
                // the English branch and the fallback. Users of those three languages see English
                // here, and four strings must change together to alter the English wording.
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "The type of this file is not supported. Please use one of those types: JPG, JPEG, BMP, PNG, GIF or TIFF.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El formato de este archivo no es compatible. Por favor, use uno de esos formatos: JPG, JPEG, BMP, PNG, GIF, o TIFF.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "The type of this file is not supported. Please use one of those types: JPG, JPEG, BMP, PNG, GIF or TIFF.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "The type of this file is not supported. Please use one of those types: JPG, JPEG, BMP, PNG, GIF or TIFF.";
                }
                return
                    "The type of this file is not supported. Please use one of those types: JPG, JPEG, BMP, PNG, GIF or TIFF.";
            }
        }

        /// <summary>
        /// Message for a feed that is not a valid ATOM or RSS file and so cannot be opened. It
        /// differs from EFE_3_0_M_L_4, whose text is about a file that is not valid XML at all.
        /// </summary>
        public string EFE_3_0_M_L_1
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Der ausgewählte Feed ist keine valide ATOM oder RSS-Datei und kann deshalb nicht bearbeitet werden.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return "The selected feed isn't a valid ATOM- or RSS-File and therefore can't be opened.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Feed-ul selectat nu este un fișier ATOM sau RSS valid și din acest motiv nu poate fi deschis.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El feed seleccionado no es un ATOM o Archivo RSS valido. Debido a esto no puede ser abierto.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Wybrany kanał nie jest poprawnym kanałem ATOM lub RSS i nie może zostać otwarty.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Выбранный фид не является правильным ATOM- или RSS-Файлом и поэтому не может быть открыт.";
                }
                return "The selected feed isn't a valid ATOM- or RSS-File and therefore can't be opened.";
            }
        }

        /// <summary>
        /// Message for an entered URL at which no file was found. The text suggests either a typo
        /// in the URL or a page that is temporarily unreachable.
        /// </summary>
        public string EFE_3_0_M_L_2
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Unter der eingebenen URL wurde keine Datei gefunden. Eventuell liegt ein Tippfehler vor oder die Seite ist momentan nicht erreichbar.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "No file could be found at that URL. Maybe you misspelled the URL or this webpage is temporary unreachable.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "La acel URL nu s-a găsit niciun fișier. Probabil că ați scris greșit URL-ul sau că această pagină nu poate fi accesată temporar.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "Ningun archivo ha sido encontrado en esa dirección URL. Probablemente usted escribio incorrectamente la dirección URL o la página se encuentra fuera de servicio.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Nie można odnaleźć pliku pod podanym adresem. Adres może zawierać błędy lub wybrana lokalizacja jest tymczasowo niedostępna.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Никаких файлов не надено по этому URL. Возможно, Вы сделали ошибку в URL или вебстраница временно недоступна.";
                }
                return
                    "No file could be found at that URL. Maybe you misspelled the URL or this webpage is temporary unreachable.";
            }
        }

        /// <summary>
        /// Message for a selected file that does not exist. A second sentence adds that, if the
        /// file was to be opened over the network, the URL is invalid. One text thus covers both a
        /// local path and a network address.
        /// </summary>
        public string EFE_3_0_M_L_3
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Die ausgewählte Datei existiert nicht! Wenn du einen Feed übers Netzwerk öffnen wolltest, so ist die eingegebene URL ungültig!";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The selected file doesn't exist! If you tried to open a file via the network the URL is invalid!";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Fișierul selectat nu există! Dacă ați incercat să deschideți un fișier prin rețea, URL-ul nu este corect!";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El archivo seleccionado parece no existir! Si usted está intentando abrir un archivo por medio de la red la direccion URL es invalida!";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Wybrany plik nie istnieje. Jeśli plik otwierany jest z lokalizacji zdalnej, podana ścieżka może być niepoprawna.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Выбранный фал не существует! Если вы пытаетесь открыть файл через сеть, то URL неверен!";
                }
                return
                    "The selected file doesn't exist! If you tried to open a file via the network the URL is invalid!";
            }
        }

        /// <summary>
        /// Message for a feed that is not valid XML and cannot be opened, as opposed to
        /// EFE_3_0_M_L_1, which covers well-formed files that are not ATOM or RSS.
        /// </summary>
        public string EFE_3_0_M_L_4
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    // The German variant adds that the file was probably edited by hand without
                    // the needed knowledge. The other five languages state only that the file is
                    // not valid XML.
                    return
                        "Der ausgewählte Feed ist keine gültige XML-Datei und kann deswegen nicht geöffnet werden. Wahrscheinlich wurde die Datei von Hand ohne entsprechende Kenntnisse modifiziert.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return "The selected feed is not a valid XML-File and can't be opened.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Feed-ul selectat nu este un fișier XML valid și nu poate fi deschis.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El archivo XML seleccionado parece no ser valido. Por ende este no puede ser abierto.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    return
                        "Wybrany kanał nie jest poprawnym plikiem XML i nie może zostać otwarty.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Выбранный фид не является правильным XML-файлом и не может быть открыт.";
                }
                return "The selected feed is not a valid XML-File and can't be opened.";
            }
        }

        /// <summary>
        /// Message for a damaged declaration file for additional tags. It points to the website and
        /// says the 'Additional tags' function can be turned off in the settings if it is not
        /// needed. Unlike EFE_3_0_CF_OA_1, it names no file path and does not announce that a
        /// window will close.
        /// </summary>
        public string EFE_3_0_M_LA_1
        {
            get
            {
                if (base.lang == newLanguageBaseClass.languages.German)
                {
                    return
                        "Die momentan verwendete Deklarationsdatei für zusätzliche Tags ist beschädigt. Mithilfe der Anweisungen auf unserer Webseite lässt sich die Datei wiederherstellen. Wenn du die Funktion 'Zusätzliche Tags' nicht benötigst, so reicht es aus diese im Einstellungsmenü zu deaktivieren.";
                }
                if (base.lang == newLanguageBaseClass.languages.English)
                {
                    return
                        "The file of declaration for additional tags you are using at the moment is damaged. See our website to find out how to solve this problem. If you don't use the function 'Additional tags' you can disable it in the settings menu.";
                }
                if (base.lang == newLanguageBaseClass.languages.Romanian)
                {
                    return
                        "Fișierul folosit momentan pentru declararea etichetelor adiționale este deteriorat. Consultați site-ul nostru web pentru a afla cum se rezolvă această problemă. Dacă nu folosiți funcția 'Etichete adiționale', o puteți dezactiva in meniul de setări.";
                }
                if (base.lang == newLanguageBaseClass.languages.Spanish)
                {
                    return
                        "El archivo de declaración de tags adicionales que usted está usando en este momento se encuentra dañado. Visite nuestro sitio web para encontrar cómo solucionar este problema. Si usted no utiliza la función de 'Tags Adicionales' usted puede deshabilitarlo en el menú de configuraciones.";
                }
                if (base.lang == newLanguageBaseClass.languages.Polish)
                {
                    // The Polish variant describes the function without quoting its name. The
                    // German, English, Romanian, Spanish and Russian variants each put the
                    // function name in single quotes.
                    return
                        "Plik z deklaracjami używanych znaczników dodatkowych jest uszkodzony. Odwiedź stronę WWW programu, aby dowiedzieć się, jak rozwiązać ten problem. Jeśli nie korzystasz z funkcji znaczników dodatkowych, możesz odznaczyć ją w oknie ustawień.";
                }
                if (base.lang == newLanguageBaseClass.languages.Russian)
                {
                    return
                        "Объявление файла для данного ярлыка, которое Вы используете сейчас, повреждено. Посетите наш вебсайт, чтобы узнать, как решить эту проблему. Если Вы не используете функцию 'Дополнительные ярлыки', то Вы можете ее отключить в меню настроек.";
                }
                return
                    "The file of declaration for additional tags you are using at the moment is damaged. See our website to find out how to solve this problem. If you don't use the function 'Additional tags' you can disable it in the settings menu.";
            }
        }
    }
}
