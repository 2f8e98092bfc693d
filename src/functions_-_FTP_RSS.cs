/*
 * Supplies the localized texts for the FTP upload form and uploads the generated RSS and Atom feed
 * files. ftp_language reads the language kept in newLanguageBaseClass as lang and returns one
 * hard-coded string per property, falling back to English for any language it does not list.
 * ftp_class does the whole transfer inside its constructor. It uploads the RSS file and then, if
 * no earlier upload raised a WebException, the Atom file, each through an FTP STOR request whose
 * proxy use and error dialogs depend on config_info. Callers construct ftp_class and then call
 * get_error to learn whether an upload failed.
 */
using System;
using System.IO;
using System.Net;

namespace Easy_Feed_Editor
{
/// <summary>
/// Every property below follows one pattern: an if/else chain over lang, tested in the order
/// German, English, Romanian, Spanish, Polish, Russian, returning the text of the first match. lang
/// is inherited from newLanguageBaseClass, and the constructor only passes languageNumber on to the
/// base.
/// </summary>
public class ftp_language : newLanguageBaseClass
	{
		//This class is used to generate the
		//text for the ftpRSS form in several
		//languages.
		//(first: definition of the constructor)
		public ftp_language(int languageNumber)
			: base(languageNumber) {
		}
		//and now
		//all the needed strings
		public string chooseAtLeastOne
		{
			get
			{
				// The comparisons run top to bottom and the first match returns, so each read
				// yields exactly one text and changes no state.
				if (lang == languages.German)
				{
					return "Es muss mindestens ein Format für den Upload gewählt werden!";
				}
				else if (lang == languages.English)
				{
					return "You have to choose at least one format!";
				}
                else if (lang == languages.Romanian)
                {
                    return "Trebuie să alegeți cel puțin un format!";
                }
                else if (lang == languages.Spanish)
                {
                    return "Usted debe escoger al menos un formato!";
                }
                else if (lang == languages.Polish)
                {
                    return "Musisz wybrać przynajmniej jeden format.";
                }
				else if (lang == languages.Russian)
				{
					return "Вы должный выбрать хотя бы 1 формат!";
				}
				// Reached for any lang value not tested above, so an unlisted language gets the
				// English text; the same English fallback ends every property in this class.
				return "You have to choose at least one format!";
			}
		}
		public string uploadFeedViaFTP
		{
			get
			{
				if (lang == languages.German)
				{
					return "Den Feed per FTP-Hochladen";
				}
				else if (lang == languages.English)
				{
					return "Upload feed via FTP";
				}
                else if (lang == languages.Romanian)
                {
                    return "Transferă feed-ul prin FTP";
                }
                else if (lang == languages.Spanish)
                {
                    return "Subir un feed via FTP";
                }
                else if (lang == languages.Polish)
                {
                    return "Wyślij kanał (FTP)";
                }
				else if (lang == languages.Russian)
				{
					return "Загрузить фид через FTP";
				}
				return "Upload feed via FTP";
			}
		}
		public string settings
		{
			get
			{
				// The German text is a full sentence asking for the upload settings, while every
				// other branch returns a single word.
				if (lang == languages.German)
				{
					return "Triff hier alle Einstellungen für den Upload:";
				}
				else if (lang == languages.English)
				{
					return "Settings";
				}
                else if (lang == languages.Romanian)
                {
                    return "Setări";
                }
                else if (lang == languages.Spanish)
                {
                    return "Configuraciones";
                }
                else if (lang == languages.Polish)
                {
                    return "Ustawienia";
                }
				else if (lang == languages.Russian)
				{
					return "Настройки";
				}
				return "Settings";
			}
		}
		public string useFollowingFormats
		{
			get
			{
				if (lang == languages.German)
				{
					return "In folgenden Formaten hochladen";
				}
				else if (lang == languages.English)
				{
					return "Use following formats";
				}
                else if (lang == languages.Romanian)
                {
                    return "Folosește următoarele formate";
                }
                else if (lang == languages.Spanish)
                {
                    return "Use los siguientes formatos";
                }
                else if (lang == languages.Polish)
                {
                    return "Wybór formatów";
                }
				else if (lang == languages.Russian)
				{
					return "Использовать следующие форматы";
				}
				return "Use following formats";
			}
		}
		/// <summary>
		/// Every branch, including the fallback, returns the same text, so the result does not
		/// depend on lang.
		/// </summary>
		public string RSS
		{
			get
			{
				if (lang == languages.German)
				{
					return "RSS";
				}
				else if (lang == languages.English)
				{
					return "RSS";
				}
                else if (lang == languages.Romanian)
                {
                    return "RSS";
                }
                else if (lang == languages.Spanish)
                {
                    return "RSS";
                }
                else if (lang == languages.Polish)
                {
                    return "RSS";
                }
				else if (lang == languages.Russian)
				{
					return "RSS";
				}
				return "RSS";
			}
		}
		/// <summary>
		/// As with RSS, all seven returns are identical.
		/// </summary>
		public string Atom
		{
			get
			{

				if (lang == languages.German)
				{
					return "Atom";
				}
				else if (lang == languages.English)
				{
					return "Atom";
				}
                else if (lang == languages.Romanian)
                {
                    return "Atom";
                }
                else if (lang == languages.Spanish)
                {
                    return "Atom";
                }
                else if (lang == languages.Polish)
                {
                    return "Atom";
                }
				else if (lang == languages.Russian)
				{
					return "Atom";
				}
				return "Atom";
			}
		}
		/// <summary>
		/// German and English return identical text here.
		/// </summary>
		public string information
		{
			get
			{

				if (lang == languages.German)
				{
					return "Information";
				}
				else if (lang == languages.English)
				{
					return "Information";
				}
                else if (lang == languages.Romanian)
                {
                    return "Informații";
                }
                else if (lang == languages.Spanish)
                {
                    return "Información";
                }
                else if (lang == languages.Polish)
                {
                    return "Informacja";
                }
				else if (lang == languages.Russian)
				{
					return "Информация";
				}
				return "Information";
			}
		}
		/// <summary>
		/// The fallback repeats the English branch word for word, so English and unlisted languages
		/// read the same explanation.
		/// </summary>
		public string informationOnRss
		{
			get
			{

				if (lang == languages.German)
				{
					return "Das RSS-Format ist ein XML-basiertes Format und ist im Web ein Quasistandard, weshalb es wichtig ist, die Datei in diesem Format hochzuladen.";
				}
				else if (lang == languages.English)
				{
					return "RSS is XML based and is something similar to a standard. You should upload your feed in this format.";
				}
                else if (lang == languages.Romanian)
                {
                    return "RSS este bazat pe XML și este similar unui standard. Ar trebui să vă transferați feed-ul în acest format.";
                }
                else if (lang == languages.Spanish)
                {
                    return "RSS está basado en XML y es algo similar a un estándar. Usted debe subir su FEED en este formato.";
                }
                else if (lang == languages.Polish)
                {
                    return "Format RSS bazuje na języku XML i powinien być podstawowym formatem kanałów na stronie WWW.";
                }
				else if (lang == languages.Russian)
				{
					return "RSS основан на XML и довольно близок в стандарту. Вам следует загружать Ваш фид в этом формате.";
				}
				return "RSS is XML based and is something similar to a standard. You should upload your feed in this format.";
			}
		}
		/// <summary>
		/// Every branch except German ends the label with a colon.
		/// </summary>
		public string server
		{
			get
			{

				if (lang == languages.German)
				{
					return "Server";
				}
				else if (lang == languages.English)
				{
					return "Server:";
				}
                else if (lang == languages.Romanian)
                {
                    return "Server:";
                }
                else if (lang == languages.Spanish)
                {
                    return "Servidor:";
                }
                else if (lang == languages.Polish)
                {
                    return "Serwer:";
                }
				else if (lang == languages.Russian)
				{
					return "Сервер:";
				}
				return "Server:";
			}
		}
		public string serverSettings
		{
			get
			{

				if (lang == languages.German)
				{
					return "Servereinstellungen";
				}
				else if (lang == languages.English)
				{
					return "Server-Settings";
				}
                else if (lang == languages.Romanian)
                {
                    return "Setări server";
                }
                else if (lang == languages.Spanish)
                {
                    return "Configuración del servidor";
                }
                else if (lang == languages.Polish)
                {
                    return "Ustawienia serwerów";
                }
				else if (lang == languages.Russian)
				{
					return "Настройки сервера";
				}
				return "Server-Settings";
			}
		}
		/// <summary>
		/// ftp_class below appends .rss or .atom to up_path itself, which is why this label asks
		/// for a name without extension.
		/// </summary>
		public string filenameWithoutExtension
		{
			get
			{
				if (lang == languages.German)
				{
					return "Name der Zieldatei (ohne Dateieindung)";
				}
				else if (lang == languages.English)
				{
					return "Filename (without extension)";
				}
                else if (lang == languages.Romanian)
                {
                    return "Nume fișier (fără extensie)";
                }
                else if (lang == languages.Spanish)
                {
                    return "Nombre del archivo (sin terminación)";
                }
                else if (lang == languages.Polish)
                {
                    return "Nazwa pliku (bez rozszerzenia)";
                }
				else if (lang == languages.Russian)
				{
					return "Имя файла (без окончания)";
				}
				return "Filename (without extension)";
			}
		}
		public string pathOfFileOnServer
		{
			get
			{

				if (lang == languages.German)
				{
					return "Pfad der Zieldatei am Server";
				}
				else if (lang == languages.English)
				{
					return "Path to the file on the server";
				}
                else if (lang == languages.Romanian)
                {
                    return "Calea către fișier pe server";
                }
                else if (lang == languages.Spanish)
                {
                    return "Path al archivo en el servidor";
                }
                else if (lang == languages.Polish)
                {
                    return "Ścieżka dostępu do pliku na serwerze";
                }
				else if (lang == languages.Russian)
				{
					return "Путь к файлу на сервере";
				}
				return "Path to the file on the server";
			}
		}
		public string usernameAndPassword
		{
			get
			{

				if (lang == languages.German)
				{
					return "Benutzername und Passwort";
				}
				else if (lang == languages.English)
				{
					return "Username and password";
				}
                else if (lang == languages.Romanian)
                {
                    return "Nume utilizator și parola";
                }
                else if (lang == languages.Spanish)
                {
                    return "Nombre de usuario y Contraseña";
                }
                else if (lang == languages.Polish)
                {
                    return "Dane uwierzytelniające";
                }
				else if (lang == languages.Russian)
				{
					return "Имя пользователя и пароль";
				}
				return "Username and password";
			}
		}
		public string username
		{
			get
			{

				if (lang == languages.German)
				{
					return "Benutzername am Sever";
				}
				else if (lang == languages.English)
				{
					return "Username";
				}
                else if (lang == languages.Romanian)
                {
                    return "Nume utilizator";
                }
                else if (lang == languages.Spanish)
                {
                    return "Nombre de usuario";
                }
                else if (lang == languages.Polish)
                {
                    return "Nazwa użytkownika";
                }
				else if (lang == languages.Russian)
				{
					return "Имя пользователя";
				}
				return "Username";
			}
		}
		public string password
		{
			get
			{

				if (lang == languages.German)
				{
					return "Passwort am Sever";
				}
				else if (lang == languages.English)
				{
					return "Password";
				}
                else if (lang == languages.Romanian)
                {
                    return "Parola";
                }
                else if (lang == languages.Spanish)
                {
                    return "Contraseña";
                }
                else if (lang == languages.Polish)
                {
                    return "Hasło";
                }
				else if (lang == languages.Russian)
				{
					return "Пароль";
				}
				return "Password";
			}
		}
		public string useADifferentServer
		{
			get
			{

				if (lang == languages.German)
				{
					return "Einen anderen Server verwenden";
				}
				else if (lang == languages.English)
				{
					return "Use a different server";
				}
                else if (lang == languages.Romanian)
                {
                    return "Folosiți un alt server";
                }
                else if (lang == languages.Spanish)
                {
                    return "Usar un servidor diferente";
                }
                else if (lang == languages.Polish)
                {
                    return "Użyj innego serwera";
                }
				else if (lang == languages.Russian)
				{
					return "Используйте другой сервер";
				}
				return "Use a different server";
			}
		}
		public string informationOnAtom
		{
			get
			{

				if (lang == languages.German)
				{
					return "Das Atom-Format ist ein weiters XML-basiertes Format und kann als Ergänzung zum RSS-Format verwendet werden.";
				}
				else if (lang == languages.English)
				{
					return "ATOM is also XML based and can be used in addition to RSS.";
				}
                else if (lang == languages.Romanian)
                {
                    return "ATOM este de asemenea bazat pe XML și poate fi folosit în completare la RSS.";
                }
                else if (lang == languages.Spanish)
                {
                    return "ATOM está támbien basado en XML y puede ser usado en adición al RSS.";
                }
                else if (lang == languages.Polish)
                {
                    return "Format ATOM także bazuje na języku XML i może być używany łącznie z formatem RSS.";
                }
				else if (lang == languages.Russian)
				{
					return "ATOM также основан на XML и может использоваться в дополнении к RSS.";
				}
				return "ATOM is also XML based and can be used in addition to RSS.";
			}
		}
		/// <summary>
		/// Several of the status texts below end with a trailing space, and that space is part of
		/// the returned value.
		/// </summary>
		public string filesAreBeingUploaded
		{
			get
			{

				if (lang == languages.German)
				{
					return "Die Dateien werden per FTP-hochgeladen... ";
				}
				else if (lang == languages.English)
				{
					return "Files are being uploaded via FTP...";
				}
                else if (lang == languages.Romanian)
                {
                    return "Fișierele se transferă prin FTP...";
                }
                else if (lang == languages.Spanish)
                {
                    return "Los archivos estan cargandose via FTP...";
                }
                else if (lang == languages.Polish)
                {
                    return "Czekaj, trwa przesyłanie plików na serwer FTP...";
                }
				else if (lang == languages.Russian)
				{
					return "файлы загружены через FTP...";
				}
				return "Files are being uploaded via FTP...";
			}
		}
		public string uploadSuccessful
		{
			get
			{

				if (lang == languages.German)
				{
					return "Die Dateien wurden erfolgreich über FTP hochgeladen. ";
				}
				else if (lang == languages.English)
				{
					return "The files were successfully uploaded. ";
				}
                else if (lang == languages.Romanian)
                {
                    return "Fișierele au fost transferate cu succes. ";
                }
                else if (lang == languages.Spanish)
                {
                    return "Los archivos han sido cargados exitosamente. ";
                }
                else if (lang == languages.Polish)
                {
                    return "Przesyłanie plików zakończyło się powodzeniem.";
                }
				else if (lang == languages.Russian)
				{
					return "Файлы были успешно загружены. ";
				}
				return "The files were successfully uploaded. ";
			}
		}
		public string uploadNotCompleted
		{
			get
			{

				if (lang == languages.German)
				{
					return "Der Upload konnte nicht abgeschlossen werden. ";
				}
				else if (lang == languages.English)
				{
					return "The FTP-Upload couldn't be completed. ";
				}
                else if (lang == languages.Romanian)
                {
                    return "Transferul FTP nu a putut fi făcut. ";
                }
                else if (lang == languages.Spanish)
                {
                    return "La carga via FTP no ha sido completada. ";
                }
                else if (lang == languages.Polish)
                {
                    return "Nie można ukończyć przesyłania plików na serwer FTP.";
                }
				else if (lang == languages.Russian)
				{
					return "FTP-Загрузка не может быть завершена. ";
				}
				return "The FTP-Upload couldn't be completed. ";
			}
		}
	}
/// <summary>
/// Uploads one or both feed files while it is being constructed and records failure in error. Apart
/// from the constructor its only member is get_error, so an instance does its work once.
/// </summary>
internal class ftp_class{	// FTP function
    /// <summary>
    /// Starts false and is set true by any WebException in either upload. It also blocks the Atom
    /// upload once the RSS upload has failed.
    /// </summary>
    bool error;
    /// <summary>
    /// up_path is the remote target without extension, and path_rss and path_atom are local files.
    /// create_rss and create_atom pick which uploads run; with both false nothing is sent and error
    /// stays false.
    /// </summary>
    public ftp_class (string up_path, string username, string password,string path_rss, string path_atom, bool create_rss, bool create_atom)
    {
	    if(create_rss)
	    {
        	// The remote name is up_path plus the extension, so an up_path ending in feed uploads
        	// to feed.rss.
        	FtpWebRequest request= (FtpWebRequest) WebRequest.Create(up_path+ ".rss");
            config_info cInf = new config_info();
            // A new config_info is read for each upload. When use_proxy is false, setting Proxy to
            // null makes the request connect directly instead of through the default proxy.
            if (!cInf.getBoolValue("use_proxy")) 
            { 
                request.Proxy = null; 
            }
        	// STOR is the FTP command that stores the sent bytes under the target name.
        	request.Method = "STOR";
        	// The credentials are built from the raw username and password for each request and
        	// are used when the FTP session logs in.
        	request.Credentials = new NetworkCredential(username,password);
            try
            {
               	// The whole local file is read into memory before the connection is opened.
               	// FileMode.Open throws if path_rss does not exist. That exception is not a
               	// WebException, so it leaves the constructor uncaught after the finally block
               	// runs.
               	FileStream fileStream=new FileStream(path_rss,FileMode.Open);
                // Convert.ToInt32 throws OverflowException for a file of 2 GiB or more, and that
                // exception likewise escapes the catch below.
                byte[] fsData = new byte[fileStream.Length];
        	fileStream.Read(fsData,0,Convert.ToInt32(fileStream.Length));
        	fileStream.Flush();
        	fileStream.Close();
        	// GetRequestStream opens the connection and logs in, so bad credentials or an
        	// unreachable server surface here as a WebException.
        	Stream requestStream=request.GetRequestStream();
        	requestStream.Write(fsData,0,fsData.Length);
        	requestStream.Close();
        	// GetResponse completes the transfer and reads the server's final reply; a failing
        	// status is raised as a WebException rather than returned.
        	request.GetResponse();
        	request.Abort();
            }
            catch (WebException wEx)
            {
                     config_info errInf = new config_info();
                     error_messages eMsgs = new error_messages(errInf.getUsedLanguageID());
        	     // An FtpWebResponse is attached only when the server answered. Without one, as
        	     // when the host cannot be reached, the code becomes 0. For example, a refused
        	     // login gives StatusCode 530.
        	     int ErrorCode = wEx.Response != null ? ((int)(((FtpWebResponse)wEx.Response).StatusCode)) : 0;
                     // error is set before any dialog is chosen, so even a code that matches no
                     // branch below marks the upload as failed.
                     error = true;

                    // Specific codes are tested before the ranges, so 550 gets its own dialog and
                    // never the 5xx one, while 421, which is not listed, falls into the 4xx range.
                    // Codes outside 400 to 599 other than 0 match nothing and show no dialog,
                    // though error is already true.
                    if (ErrorCode == 530)
                                {
                                    // Each dialog gets an identifier string and the matching
                                    // message from error_messages, which is created for the
                                    // language id stored in config_info.
                                    fehler feh_fts_530 = new fehler("EFE-3.0-FTP-U-530", eMsgs.EFE_3_0_FTP_U_530);
                                    feh_fts_530.ShowDialog();
                                }
                                else if (ErrorCode == 550)
                                {
                                    fehler feh_fts_550 = new fehler("EFE-3.0-FTP-U-550", eMsgs.EFE_3_0_FTP_U_550);
                                    feh_fts_550.ShowDialog();
                                }
                                else if (ErrorCode == 552)
                                {
                                    fehler feh_fts_552 = new fehler("EFE-3.0-FTP-U-552", eMsgs.EFE_3_0_FTP_U_552);
                                    feh_fts_552.ShowDialog();
                                }
                                else if (ErrorCode == 553)
                                {
                                    fehler feh_fts_553 = new fehler("EFE-3.0-FTP-U-553", eMsgs.EFE_3_0_FTP_U_553);
                                    feh_fts_553.ShowDialog();
                                }
                                else if (ErrorCode > 399 && ErrorCode < 500)
                                {   
                                    fehler fts_upload_4xx = new fehler("EFE-3.0-FTP-U-4xx", eMsgs.EFE_3_0_FTP_U_4xx);
                                    fts_upload_4xx.ShowDialog();
                                }
                                else if (ErrorCode > 499 && ErrorCode < 600)
                                {
                                    fehler feh_fts_5xx = new fehler("EFE-3.0-FTP-U-5xx", eMsgs.EFE_3_0_FTP_U_5xx);
                                    feh_fts_5xx.ShowDialog();
                                }
                                else if(ErrorCode==0)
                                {
                                    // Code 0 marks a failure with no FTP response at all and gets
                                    // an R identifier instead of a U one.
                                    fehler fts_error = new fehler("EFE-3.0-FTP-R-1", eMsgs.EFE_3_0_FTP_R_1);
                                    fts_error.ShowDialog();
                                }
                    }
                finally
                    {
                        // Runs after success, after a caught WebException or while another
                        // exception is escaping, so the request is aborted on every path out of
                        // the try.
                        request.Abort();
            }
	 }
        // The Atom upload is skipped when the RSS upload set error, so a failed RSS upload never
        // leaves only the Atom file updated. When create_rss is false, error is still false and
        // the Atom upload runs.
        if (create_atom && error==false)
        {
        	// Same steps as the RSS block, with the .atom extension and path_atom as the source.
        	FtpWebRequest request=(FtpWebRequest)WebRequest.Create(up_path+ ".atom");
            config_info cInf = new config_info();
            if (!cInf.getBoolValue("use_proxy"))
            { 
                request.Proxy = null;
            }
        	request.Method="STOR";
        	request.Credentials =new NetworkCredential(username,password);
            try
            {
        	// path_atom is read fully into memory the same way, and a missing or oversized file
        	// escapes the catch just as in the RSS block.
        	FileStream fileStream=new FileStream(path_atom,FileMode.Open);
        	byte[] fsData = new byte[fileStream.Length];
        	fileStream.Read(fsData,0,Convert.ToInt32(fileStream.Length));
        	fileStream.Flush();
        	fileStream.Close();
        	Stream requestStream=request.GetRequestStream();
        	requestStream.Write(fsData,0,fsData.Length);
        	requestStream.Close();
        	request.GetResponse();
        	request.Abort();
            }
            catch (WebException wEx)
            {
                    config_info errInf = new config_info();
                    error_messages eMsgs = new error_messages(errInf.getUsedLanguageID());
        	    // Same status mapping as in the RSS block. A failure here sets error too, and no
        	    // further upload follows.
        	    int ErrorCode = wEx.Response != null ? ((int)(((FtpWebResponse)wEx.Response).StatusCode)) : 0;
                    error = true;
                    
                     if (ErrorCode == 530)
                                {
                                    fehler feh_fts_530 = new fehler("EFE-3.0-FTP-U-530", eMsgs.EFE_3_0_FTP_U_530);
                                    feh_fts_530.ShowDialog();
                                }
                                else if (ErrorCode == 550)
                                {
                                    fehler feh_fts_550 = new fehler("EFE-3.0-FTP-U-550", eMsgs.EFE_3_0_FTP_U_550);
                                    feh_fts_550.ShowDialog();
                                }
                                else if (ErrorCode == 552)
                                {
                                    fehler feh_fts_552 = new fehler("EFE-3.0-FTP-U-552", eMsgs.EFE_3_0_FTP_U_552);
                                    feh_fts_552.ShowDialog();
                                }
                                else if (ErrorCode == 553)
                                {
                                    fehler feh_fts_553 = new fehler("EFE-3.0-FTP-U-553", eMsgs.EFE_3_0_FTP_U_553);
                                    feh_fts_553.ShowDialog();
                                }
                                else if (ErrorCode > 399 && ErrorCode < 500)
                                {   
                                    fehler fts_upload_4xx = new fehler("EFE-3.0-FTP-U-4xx", eMsgs.EFE_3_0_FTP_U_4xx);
                                    fts_upload_4xx.ShowDialog();
                                }
                                else if (ErrorCode > 499 && ErrorCode < 600)
                                {
                                    fehler feh_fts_5xx = new fehler("EFE-3.0-FTP-U-5xx", eMsgs.EFE_3_0_FTP_U_5xx);
                                    feh_fts_5xx.ShowDialog();
                                }
                                else if(ErrorCode==0)
                                {
                                    fehler fts_error = new fehler("EFE-3.0-FTP-R-1", eMsgs.EFE_3_0_FTP_R_1);
                                    fts_error.ShowDialog();
                                }
            }
            finally
            {
                request.Abort();
            }
        }
    }
	/// <summary>
	/// True when either upload raised a WebException. Read it only after construction, since the
	/// constructor has already finished every upload.
	/// </summary>
	public bool get_error()
	{
		return error;
	}
}
}
