/*
 * Supplies the wording for the main window's menus, labels and messages in six languages: German,
 * English, Romanian, Spanish, Polish and Russian. Each read-only string property compares the
 * inherited lang value with the languages members in a fixed chain of if statements and returns
 * the literal of the first test that succeeds. A value that matches none of the six falls through
 * to the English text at the end. Nothing is cached, so every read picks the text again from the
 * current lang value. The only setup is the language number passed to the base constructor, and
 * the class keeps no state of its own.
 */
using System;

namespace Easy_Feed_Editor
{
    /// <summary>
    /// Declares no fields: lang and the languages members used in every getter are inherited, and
    /// this class only maps them to text. A new language needs its own branch in each property;
    /// without one it gets the English fallback everywhere.
    /// </summary>
    public class MainForm_language : newLanguageBaseClass
    {
        /// <summary>
        /// The body is empty because languageNumber goes straight to the base constructor. Whatever
        /// lang value the base class sets from it decides every string returned below.
        /// </summary>
        public MainForm_language(int languageNumber) : base(languageNumber)
        {

        }
        /// <summary>
        /// Example: with lang equal to languages.Polish, the German, English, Romanian and Spanish
        /// tests fail in turn, and the Polish test returns Plik. The first test that succeeds ends
        /// the getter, so the remaining tests never run.
        /// </summary>
        public string file { get { 	if (lang == languages.German) 	return "Datei"; 			
        							if (lang == languages.English) 	return "File";
        							if (lang == languages.Romanian) return "Fișier";
        							if (lang == languages.Spanish) 	return "Archivo";
									if (lang == languages.Polish) 	return "Plik";
                                    if (lang == languages.Russian) 	return "Файл";
        							// Reached only when lang equals none of the six tested
        							// members, so any other value shows the English label.
        							return "File";
								}
					}
        /// <summary>
        /// Only German gets its own wording here. The other five branches and the fallback all
        /// return the same English literal. Editing the English line alone leaves the Romanian,
        /// Spanish, Polish, Russian and fallback lines with the old text, because each is a
        /// separate literal.
        /// </summary>
        public string copyOf { get {	if (lang == languages.German)	return "Kopie von"; 			
        								if (lang == languages.English)	return "Copy of";
        								if (lang == languages.Romanian)	return "Copy of";
        								if (lang == languages.Spanish)	return "Copy of";
										if (lang == languages.Polish)	return "Copy of";
                                        if (lang == languages.Russian)	return "Copy of";
        								return "Copy of";
			}
					}
        /// <summary>
        /// Kept apart from openAFile below. The texts differ in every language, and in Polish this
        /// one carries a trailing ellipsis (Otwórz...) while openAFile returns Otwórz without it.
        /// </summary>
        public string open { get {	if (lang == languages.German)	return "Öffnen"; 			
        							if (lang == languages.English)	return "Open";
        							if (lang == languages.Romanian)	return "Deschide";
        							if (lang == languages.Spanish)	return "Abrir";
									if (lang == languages.Polish)	return "Otwórz...";
                                    if (lang == languages.Russian)	return "Открыть";
        							return "Open";
			}
					}
        /// <summary>
        /// As in several Polish strings in this class, the ellipsis is part of the literal, so
        /// callers show it as written. No other language here adds one.
        /// </summary>
        public string saveAs { get {if (lang == languages.German)	return "Speichern Unter"; 			
        							if (lang == languages.English)	return "Save as";
        							if (lang == languages.Romanian)	return "Salvează ca";
									if (lang == languages.Spanish) 	return "Guardar como";
									if (lang == languages.Polish) 	return "Zapisz jako...";
                                    if (lang == languages.Russian) 	return "Сохранить как";
        							return "Save as";
			}
					}
        /// <summary>
        /// German uses Extras, while English, Romanian, Spanish, Russian and the fallback share
        /// Extra. Polish returns a longer multi-word phrase.
        /// </summary>
        public string extra { get {	if (lang == languages.German) 	return "Extras"; 			
        							if (lang == languages.English) 	return "Extra";
        							if (lang == languages.Romanian) return "Extra";
        							if (lang == languages.Spanish) 	return "Extra";
									if (lang == languages.Polish) 	return "Dodatkowe funkcje";
                                    if (lang == languages.Russian) 	return "Extra";
        							return "Extra";
								}
					}
        /// <summary>
        /// Near twin of exportFileToHTML: English, Romanian, Polish, Russian and the fallback
        /// return the same text in both properties, while German and Spanish differ. The two must
        /// be edited separately to stay in step.
        /// </summary>
        public string exportHTML { get {	if (lang == languages.German) 	return "Datei exportieren (HTML)"; 			
        									if (lang == languages.English)	return "Export file (HTML)";
        									if (lang == languages.Romanian)	return "Exportă fișier (HTML)";
											if (lang == languages.Spanish) 	return "Exportar el archivo en formato HTML";
                                            if (lang == languages.Polish) 	return "Eksportuj do pliku HTML...";
											if (lang == languages.Russian)  return "Экспортировать файл (HTML)";
        									return "Export file (HTML)";
										}
					}
        /// <summary>
        /// Matches uploadFileViaFTP in every branch except Spanish, where this one reads Cargar el
        /// archivo and the other Cargar archivo.
        /// </summary>
        public string uploadViaFTP { get {	if (lang == languages.German) 	return "Datei via FTP hochladen"; 			
        									if (lang == languages.English)	return "Upload file via FTP";
        									if (lang == languages.Romanian)	return "Transferă feed-ul prin FTP";
											if (lang == languages.Spanish) 	return "Cargar el archivo via FTP";
                                            if (lang == languages.Polish) 	return "Wyślij plik (FTP)...";
                                            if (lang == languages.Russian) 	return "Загрузить файл через FTP";
        									return "Upload file via FTP";
										}
					}
        /// <summary>
        /// Each of the six languages has its own text. Polish again ends with an ellipsis that the
        /// others lack.
        /// </summary>
        public string renameCategory { get { 	if (lang == languages.German) 	return "Kategorie umbenennen"; 			
        										if (lang == languages.English)	return "Rename category";
        										if (lang == languages.Romanian)	return "Schimbă denumirea categoriei";
												if (lang == languages.Spanish) 	return "Renombrar categoria";
                                                if (lang == languages.Polish) 	return "Zmień nazwę kategorii...";
												if (lang == languages.Russian) 	return "Переименовать категорию";
        										return "Rename category";
										}
					}
        /// <summary>
        /// All six branches return distinct wording, and the fallback repeats the English branch.
        /// </summary>
        public string about { get { if (lang == languages.German) 	return "Über"; 			
        							if (lang == languages.English)	return "About";
        							if (lang == languages.Romanian)	return "Despre";
									if (lang == languages.Spanish) 	return "Acerca";
                                    if (lang == languages.Polish) 	return "O programie...";
									if (lang == languages.Russian) 	return "О программе";
        							return "About";
							}
					}
        /// <summary>
        /// Polish returns the single word Nowy, while the other languages name both new and file.
        /// </summary>
        public string newFile { get {	if (lang == languages.German) 	return "Neue Datei"; 			
        								if (lang == languages.English)	return "New file";
        								if (lang == languages.Romanian)	return "Fișier nou";
										if (lang == languages.Spanish) 	return "Nuevo archivo";
										if (lang == languages.Polish) 	return "Nowy";
                                        if (lang == languages.Russian) 	return "Новый файл";
        								return "New file";
									}
					}
        /// <summary>
        /// Companion to open above: the same idea in longer wording for most languages. In Polish
        /// the roles swap, and this property returns the plain Otwórz without an ellipsis.
        /// </summary>
        public string openAFile { get {	if (lang == languages.German) 	return "Eine Datei öffnen"; 			
        								if (lang == languages.English)	return "Open a file";
        								if (lang == languages.Romanian)	return "Deschide un fișier";
										if (lang == languages.Spanish) 	return "Abrir archivo";
										if (lang == languages.Polish) 	return "Otwórz";
                                        if (lang == languages.Russian) 	return "Открыть файл";
        								return "Open a file";
									}
					}
        /// <summary>
        /// A separate translation for every language, with the English text repeated as the
        /// fallback.
        /// </summary>
        public string closeFile { get {	if (lang == languages.German) 	return "Datei schließen"; 			
        								if (lang == languages.English)	return "Close file";
        								if (lang == languages.Romanian)	return "Închide fișierul";
										if (lang == languages.Spanish) 	return "Cerrar archivo";
										if (lang == languages.Polish) 	return "Zamknij plik";
                                        if (lang == languages.Russian) 	return "Закрыть файл";
        								return "Close file";
									}
					}
        /// <summary>
        /// German reads Datei ins HTML-Format exportieren and Spanish Exportar archivo a formato
        /// HTML. These two branches are the only ones that set this property apart from exportHTML.
        /// </summary>
        public string exportFileToHTML { get {	if (lang == languages.German) 	return "Datei ins HTML-Format exportieren"; 			
        										if (lang == languages.English)	return "Export file (HTML)";
        										if (lang == languages.Romanian)	return "Exportă fișier (HTML)";
												if (lang == languages.Spanish) 	return "Exportar archivo a formato HTML";
                                                if (lang == languages.Polish) 	return "Eksportuj do pliku HTML...";
												if (lang == languages.Russian) 	return "Экспортировать файл (HTML)";
        										return "Export file (HTML)";
											}
					}
        /// <summary>
        /// Identical to uploadViaFTP except in the Spanish branch, so a change to one property's
        /// text is not seen through the other.
        /// </summary>
        public string uploadFileViaFTP { get {	if (lang == languages.German) 	return "Datei via FTP hochladen"; 			
        										if (lang == languages.English)	return "Upload file via FTP";
        										if (lang == languages.Romanian)	return "Transferă feed-ul prin FTP";
												if (lang == languages.Spanish) 	return "Cargar archivo via FTP";
                                                if (lang == languages.Polish) 	return "Wyślij plik (FTP)...";
												if (lang == languages.Russian) 	return "Загрузить файл через FTP";
        										return "Upload file via FTP";
											}
					}
        /// <summary>
        /// Every language has its own wording. The fallback and English branch share the
        /// capitalised Common Settings.
        /// </summary>
        public string commonSettings { get {	if (lang == languages.German) 	return "Allgemeine Einstellungen"; 			
        										if (lang == languages.English) 	return "Common Settings";
        										if (lang == languages.Romanian) return "Setări comune";
												if (lang == languages.Spanish) 	return "Configuraciones comunes";
                                                if (lang == languages.Polish) 	return "Ustawienia ogólne";
												if (lang == languages.Russian) 	return "Общие Настройки";
        										return "Common Settings";
											}
					}
        /// <summary>
        /// A single-word label in each of the six languages.
        /// </summary>
        public string entries { get {	if (lang == languages.German) 	return "Einträge"; 			
        								if (lang == languages.English) 	return "Entries";
        								if (lang == languages.Romanian) return "Înregistrări";
										if (lang == languages.Spanish) 	return "Entradas";
                                        if (lang == languages.Polish) 	return "Wpisy";
										if (lang == languages.Russian) 	return "Записи";
        								return "Entries";
									}
					}
        /// <summary>
        /// Paired with redo further down. Both give each of the six languages its own text.
        /// </summary>
        public string undo { get {	if (lang == languages.German) 	return "Rückgängig"; 			
        							if (lang == languages.English) 	return "Undo";
        							if (lang == languages.Romanian) return "Anulare";						
									if (lang == languages.Spanish) 	return "Deshacer";
                                    if (lang == languages.Polish) 	return "Cofnij";
									if (lang == languages.Russian) 	return "Отменить";
        							return "Undo";
							}
					}
        /// <summary>
        /// A single-word label in all six languages, with the fallback equal to the English branch.
        /// </summary>
        public string title { get {	if (lang == languages.German) 	return "Titel"; 			
        							if (lang == languages.English) 	return "Title";
        							if (lang == languages.Romanian) return "Titlu";						
									if (lang == languages.Spanish) 	return "Titulo";
                                    if (lang == languages.Polish) 	return "Tytuł";
									if (lang == languages.Russian) 	return "Заголовок";
        							return "Title";
							}
					}
        /// <summary>
        /// The German text names the address of the related page, while the other five languages
        /// speak of a link to your site. The fallback again copies the English branch.
        /// </summary>
        public string linkToSite { get {	if (lang == languages.German) 	return "Adresse der zugehörigen Seite"; 			
        									if (lang == languages.English) 	return "Link to your site";
        									if (lang == languages.Romanian) return "Link către site-ul dvs";
											if (lang == languages.Spanish) 	return "Enlace a su sitio web";
                                            if (lang == languages.Polish) 	return "Adres strony WWW";
											if (lang == languages.Russian) 	return "Ссылка на Ваш сайт";
        									return "Link to your site";
										}
					}
        /// <summary>
        /// Every branch returns its own phrase, and the Polish one describes the content rather
        /// than shortness.
        /// </summary>
        public string shortDescription { get {	if (lang == languages.German) 	return "Kurze Beschreibung"; 			
        										if (lang == languages.English) 	return "Short description";
        										if (lang == languages.Romanian) return "Scurtă descriere";
												if (lang == languages.Spanish) 	return "Corta descripción";
                                                if (lang == languages.Polish) 	return "Opis zawartości";
												if (lang == languages.Russian) 	return "Короткое описание";
        										return "Short description";
										}
					}
        /// <summary>
        /// Only German names a language code (Sprachcode); the other languages return their word
        /// for language. enterLanguageCodeYourself below spells out the code in every language.
        /// </summary>
        public string languageCode { get {	if (lang == languages.German) 	return "Sprachcode"; 			
        									if (lang == languages.English) 	return "Language";
        									if (lang == languages.Romanian) return "Limba";
											if (lang == languages.Spanish) 	return "Idioma";
                                            if (lang == languages.Polish) 	return "Język";
											if (lang == languages.Russian) 	return "Язык";
        									return "Language";
									}
					}
        /// <summary>
        /// The longest label outside the message texts. Each of the six languages has its own
        /// sentence.
        /// </summary>
        public string enterLanguageCodeYourself { get {	if (lang == languages.German) 	return "Sprachcode selbst eintragen"; 			
        												if (lang == languages.English) 	return "Enter language code yourself";
        												if (lang == languages.Romanian) return "Introduceți manual codul de limbă";
														if (lang == languages.Spanish) 	return "Ingresar código de idioma por su cuenta";
                                                        if (lang == languages.Polish) 	return "Wprowadź kod języka ręcznie";
														if (lang == languages.Russian) 	return "Введите код языка сами";
        												return "Enter language code yourself";
													}
					}
        public string copyright { get {	if (lang == languages.German) 	return "Copyright-Hinweis"; 			
        								if (lang == languages.English) 	return "Copyright";
        								if (lang == languages.Romanian) return "Drepturi de autor";
										if (lang == languages.Spanish) 	return "Derechos de autor";
                                        if (lang == languages.Polish) 	return "Prawa autorskie";
										if (lang == languages.Russian) 	return "Авторские права";
        								return "Copyright";
									}
					}
        /// <summary>
        /// newEntry, editEntry and deleteEntry form a set, and each gives all six languages their
        /// own text.
        /// </summary>
        public string newEntry { get {	if (lang == languages.German) 	return "Neuer Eintrag"; 			
        								if (lang == languages.English) 	return "New entry";
        								if (lang == languages.Romanian) return "Înregistrare nouă";
										if (lang == languages.Spanish) 	return "Nueva entrada";
                                        if (lang == languages.Polish) 	return "Nowy wpis";
										if (lang == languages.Russian) 	return "Новая запись";
        								return "New entry";
									}
					}
        /// <summary>
        /// In Russian this property returns only the verb, while the Russian texts of newEntry and
        /// deleteEntry both include the word for entry.
        /// </summary>
        public string editEntry { get {if (lang == languages.German) 	return "Eintrag bearbeiten"; 			
        							if (lang == languages.English) 	return "Edit entry";
        							if (lang == languages.Romanian) return "Editează inregistrarea";
									if (lang == languages.Spanish)	return "Editar entrada";
                                    if (lang == languages.Polish)	return "Edytuj wpis";
									if (lang == languages.Russian) 	return "Редактировать";
        							return "Edit entry";
								}
					}
        /// <summary>
        /// Each branch returns a distinct translation, and the fallback matches English.
        /// </summary>
        public string deleteEntry { get {	if (lang == languages.German)	return "Eintrag löschen"; 			
        									if (lang == languages.English)	return "Delete entry";
        									if (lang == languages.Romanian)	return "Șterge inregistrarea";
											if (lang == languages.Spanish) 	return "Borrar entrada";
                                            if (lang == languages.Polish) 	return "Usuń wpis";
											if (lang == languages.Russian) 	return "Удалить запись";
        									return "Delete entry";
										}
					}
        /// <summary>
        /// The hyphenated RSS-Version form appears in German, English and Russian. Romanian,
        /// Spanish and Polish use their own word order.
        /// </summary>
        public string usedRSS { get {	if (lang == languages.German) 	return "Verwendete RSS-Version"; 			
        								if (lang == languages.English)	return "RSS-Version used";
        								if (lang == languages.Romanian)	return "Versiunea RSS folosită";
										if (lang == languages.Spanish) 	return "Versión RSS usada";
                                        if (lang == languages.Polish) 	return "Używana wersja RSS";
										if (lang == languages.Russian) 	return "Используемая RSS-Версия";
        								return "RSS-Version used";
									}
					}
        /// <summary>
        /// Polish returns a phrase about advanced settings, while the other five languages keep the
        /// sense of information for experts.
        /// </summary>
        public string informationForExperts { get {	if (lang == languages.German) 	return "Experteninformationen"; 			
        											if (lang == languages.English) 	return "Information for experts";
        											if (lang == languages.Romanian) return "Informații pentru experți";
													if (lang == languages.Spanish) 	return "Información a expertos";
                                                    if (lang == languages.Polish) 	return "Ustawienia zaawansowane";
													if (lang == languages.Russian)	return "Информация для экспертов";
        											return "Information for experts";
										}
					}
        /// <summary>
        /// A full two-sentence question rather than a label, and the longest text in the class. The
        /// German wording speaks of unsaved changes in this feed that are lost on closing. The
        /// other languages say the file has changed since it was last saved. Each literal is
        /// returned exactly as written, punctuation included.
        /// </summary>
        public string shouldChangesBeSaved { get {	if (lang == languages.German) 	return "Dieser Feed enthält ungespeicherte Änderungen, die beim Schliessen verloren gehen. Sollen die Änderungen jetzt gespeichert werden?"; 			
        											if (lang == languages.English) 	return "This file has been changed since the last time you saved it. Do you want to save it now ?";
        											if (lang == languages.Romanian) return "Acest fișier a fost modificat după ce l-ați salvat ultima oară. Doriți să-l salvați acum?";											
													if (lang == languages.Spanish) 	return "Este archivo ha sido modificado desde la ultima vez que lo guardo. Usted desea guardarlo ahora ?";											
                                                    if (lang == languages.Polish) 	return "Plik został zmieniony od czasu ostatniego zapisu. Czy chcesz zapisać wprowadzone zmiany?";											
													if (lang == languages.Russian) 	return "Этот файл был изменен с тех пор, как последний раз Вы его сохраняли. Вы хотите сохранить его сейчас ?";											
        											return "This file has been changed since the last time you saved it. Do you want to save it now ?";
												}
					}
        /// <summary>
        /// A progress text that ends in an ellipsis in all six branches and in the fallback.
        /// </summary>
        public string fileIsBeingSaved { get {	if (lang == languages.German) 	return "Datei wird gespeichert..."; 			
        									if (lang == languages.English) 	return "File is being saved...";
        									if (lang == languages.Romanian) return "Se salvează fișierul...";
											if (lang == languages.Spanish)  return "El archivo se está guardando...";
                                            if (lang == languages.Polish) 	return "Trwa zapisywanie pliku...";
											if (lang == languages.Russian) 	return "Файл сохранен...";
        									return "File is being saved...";
									}
					}
        /// <summary>
        /// Companion of renameCategory. Unlike that property, the Polish text here has no trailing
        /// ellipsis.
        /// </summary>
        public string deleteCategory { get {if (lang == languages.German) 	return "Kategorie löschen"; 			
        									if (lang == languages.English) 	return "Delete category";
        									if (lang == languages.Romanian) return "Șterge categoria";
											if (lang == languages.Spanish) 	return "Borrar categoría";
                                            if (lang == languages.Polish) 	return "Usuń kategorię";
											if (lang == languages.Russian) 	return "Удалить категорию";
        									return "Delete category";
								}
					}
        /// <summary>
        /// GUID stays in Latin letters in every language, with the plural formed differently in
        /// each. Russian adds an apostrophe before the ending.
        /// </summary>
        public string addMissingGUIDs { get {	if (lang == languages.German) 	return "Fehlende GUIDs ergänzen"; 			
        										if (lang == languages.English) 	return "Add missing GUIDs";
        										if (lang == languages.Romanian) return "Adaugă GUID-urile lipsă";
												if (lang == languages.Spanish)	return "Agregar GUIDs perdidos";
                                                if (lang == languages.Polish)	return "Dodaj brakujące identyfikatory GUID";
												if (lang == languages.Russian)	return "Добавить отсутствующие GUID'ы";
        										return "Add missing GUIDs";
										}
					}
        /// <summary>
        /// Paired with undo above. Each of the six languages has its own verb.
        /// </summary>
        public string redo { get {	if (lang == languages.German)	return "Wiederholen"; 			
        							if (lang == languages.English)	return "Redo";
        							if (lang == languages.Romanian)	return "Revenire";
									if (lang == languages.Spanish)	return "Rehacer";
                                    if (lang == languages.Polish)	return "Ponów";
									if (lang == languages.Russian)	return "Повтор";
        							return "Redo";
				}
					}
        /// <summary>
        /// Every language has its own text. Russian and Spanish keep the loanword for feeds, while
        /// Polish uses its own word.
        /// </summary>
        public string mergeFeeds { get {if (lang == languages.German)	return "Feeds zusammenführen"; 			
        								if (lang == languages.English)	return "Merge feeds";
        								if (lang == languages.Romanian)	return "Îmbină feed-urile";										    
										if (lang == languages.Spanish)	return "Fusionar feeds";
                                        if (lang == languages.Polish)	return "Scal kanały";
										if (lang == languages.Russian)	return "Объединить фиды";
        								return "Merge feeds";
								}
					}
        /// <summary>
        /// Only German and Spanish have their own words. Romanian, Polish, Russian and the fallback
        /// all return the English Date.
        /// </summary>
        public string date { get {	if (lang == languages.German) 	return "Datum"; 			
									if (lang == languages.English) 	return "Date";
									if (lang == languages.Romanian)	return "Date";
                                    if (lang == languages.Spanish) 	return "Fecha";
									if (lang == languages.Polish) 	return "Date";
									if (lang == languages.Russian) 	return "Date";
									return "Date";
								}
					}
        /// <summary>
        /// German shortens the text to Eintrag duplizieren, and Spanish has its own sentence.
        /// Romanian, Polish, Russian and the fallback return the English text.
        /// </summary>
        public string duplicateSelectedEntry { get {	if (lang == languages.German) 	return "Eintrag duplizieren"; 			
        												if (lang == languages.English) 	return "Duplicate selected entry";
        												if (lang == languages.Romanian) return "Duplicate selected entry";
														if (lang == languages.Spanish)  return "Duplica la entrada seleccionada";
                                                        if (lang == languages.Polish) 	return "Duplicate selected entry";
														if (lang == languages.Russian) 	return "Duplicate selected entry";
        												return "Duplicate selected entry";
													}
					}
        /// <summary>
        /// German and Spanish are translated, and the other four branches plus the fallback return
        /// Image / Logo unchanged.
        /// </summary>
        public string imageOrLogo { get {	if (lang == languages.German) 	return "Bild / Logo"; 			
        									if (lang == languages.English) 	return "Image / Logo";
        									if (lang == languages.Romanian) return "Image / Logo";
											if (lang == languages.Spanish)  return "Imagen / Logo";
                                            if (lang == languages.Polish)   return "Image / Logo";
											if (lang == languages.Russian)  return "Image / Logo";
        									return "Image / Logo";
									}
					}
		/// <summary>
		/// A sentence rather than a label. The 2:1 ratio is written into every literal, so changing
		/// the stated ratio means editing all seven returns.
		/// </summary>
		public string aspectRatioMessage { get {if (lang == languages.German) 	return "Das Seitenverhältnis sollte 2:1 betragen."; 			
                                                if (lang == languages.English) 	return "The aspect ratio should be 2:1.";
        										if (lang == languages.Romanian) return "The aspect ratio should be 2:1.";
												if (lang == languages.Spanish)  return "La relación de aspecto debería ser 2:1.";
                                                if (lang == languages.Polish)   return "The aspect ratio should be 2:1.";
												if (lang == languages.Russian)  return "The aspect ratio should be 2:1.";
        										return "The aspect ratio should be 2:1.";
									}
					}	
		/// <summary>
		/// Same split as aspectRatioMessage: German and Spanish have their own text, and Romanian,
		/// Polish, Russian and the fallback return the English URL of this feed.
		/// </summary>
		public string linkToFeedItself { get {	if (lang == languages.German) 	return "URL dieses Feeds"; 			
        										if (lang == languages.English) 	return "URL of this feed";
        										if (lang == languages.Romanian) return "URL of this feed";
												if (lang == languages.Spanish)  return "URL de este feed";
                                                if (lang == languages.Polish)   return "URL of this feed";
												if (lang == languages.Russian)  return "URL of this feed";
        										return "URL of this feed";
									}
					}					  	
    }
}
