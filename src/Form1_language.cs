/*
 * Supplies the user-facing texts for Form1 in six languages, with one read-only string property
 * per text. Each getter compares the inherited lang value against members of languages in a fixed
 * order: German, English, Romanian, Spanish, Polish, Russian. It returns the text of the first
 * match, or the English text when none matches. The constructor only forwards the language index
 * to newLanguageBaseClass, so the value of lang is set up there. This class declares no fields,
 * and every read picks its text afresh from lang without caching anything.
 */
using System;

namespace Easy_Feed_Editor
{
	/// <summary>
	/// Every property here follows the same pattern. Adding a language therefore means adding a
	/// branch to each getter before its final return. A getter left without such a branch silently
	/// returns the English text for that language, with no error.
	/// </summary>
	public class Form1_language : newLanguageBaseClass
	{
		/// <summary>
		/// Create an instance of the language support for Form1 by defining the index of the language
		/// </summary>
		public Form1_language(int languageNumber)
			: base(languageNumber)
		{ }
		/// <summary>
		/// Title text for editing an existing entry; addAnEntry further down is the matching title
		/// for creating one.
		/// </summary>
		public string editAnEntry
		{
			// Worked case: with lang equal to languages.Spanish, the German, English and Romanian
			// tests fail and the Spanish branch returns "Editar una entrada". A read never makes
			// more than six comparisons.
			get
			{
				// Each branch returns at once, so the comparisons after the first match are
				// skipped. If lang compared equal to more than one member, the earliest branch in
				// this order would win.
				if (lang == languages.German)
					return "Einen Eintrag bearbeiten";
				if (lang == languages.English)
					return "Edit an entry";
				if (lang == languages.Romanian)
					return "Editează o înregistrare";
				if (lang == languages.Spanish)
					return "Editar una entrada";
				if (lang == languages.Polish)
					return "Edytuj wpis";
				if (lang == languages.Russian)
					return "Редактировать запись";
				// Reached for any lang value none of the six tests matched. It repeats the English
				// string, so a change to the English wording must be made in both places.
				return "Edit an entry";
			}
		}
		/// <summary>
		/// Same six-branch pattern with an English fallback. The English branch and the final
		/// return again carry identical text.
		/// </summary>
		public string commonSettings
		{
			get
			{
				if (lang == languages.German)
					return "Allgemeine Optionen";
				if (lang == languages.English)
					return "Common settings";
				if (lang == languages.Romanian)
					return "Setări comune";
				if (lang == languages.Spanish)
					return "Configuraciones comunes";
				if (lang == languages.Polish)
					return "Ustawienia ogólne";
				if (lang == languages.Russian)
					return "Общие настройки";
				return "Common settings";
			}
		}
		/// <summary>
		/// Label text that sits beside commonSettings. The two properties are independent, so
		/// renaming one does not affect the other.
		/// </summary>
		public string otherSettings
		{
			get
			{
				if (lang == languages.German)
					return "Weitere Einstellungen";
				if (lang == languages.English)
					return "Other settings";
				if (lang == languages.Romanian)
					return "Alte setări";
				if (lang == languages.Spanish)
					return "Otras configuraciones";
				if (lang == languages.Polish)
					return "Pozostałe ustawienia";
				if (lang == languages.Russian)
					return "Другие настройки";
				return "Other settings";
			}
		}
		/// <summary>
		/// Short verb for adding. It is distinct from addAnEntry, which returns a longer phrase for
		/// the same action.
		/// </summary>
		public string add
		{
			get
			{
				if (lang == languages.German)
					return "Hinzufügen";
				if (lang == languages.English)
					return "Add";
				if (lang == languages.Romanian)
					return "Adaugă";
				if (lang == languages.Spanish)
					return "Agregar";
				if (lang == languages.Polish)
					return "Dodaj";
				if (lang == languages.Russian)
					return "Добавить";
				return "Add";
			}
		}
		/// <summary>
		/// Short label for a link to the full content. The longer explanatory sentence is in
		/// linkToCompleteContentExplanation, directly below.
		/// </summary>
		public string linkToCompleteContent
		{
			get
			{
				if (lang == languages.German)
					return "Link zum vollständigen Inhalt";
				if (lang == languages.English)
					return "Link to complete content";
				if (lang == languages.Romanian)
					return "Link către conținutul complet";
				if (lang == languages.Spanish)
					return "Enlace para completar el contenido";
				if (lang == languages.Polish)
					return "Adres URL kompletnej treści";
				if (lang == languages.Russian)
					return "Ссылка, чтобы завершить контент";
				return "Link to complete content";
			}
		}
		/// <summary>
		/// Full-sentence hint that belongs to linkToCompleteContent. When the meaning of either
		/// text changes in one language, the other should be changed with it.
		/// </summary>
		public string linkToCompleteContentExplanation
		{
			get
			{
				if (lang == languages.German)
					return "In dieses Feld kannst du den Link zum vollständigen Inhalt (z.B: in einem Blog) hinzufügen, wenn ein solcher existiert.";
				if (lang == languages.English)
					return "Here, you can add a link to the complete content (e. g. in a blog), if something like that exists";
				if (lang == languages.Romanian)
					return "Aici puteți adăuga un link către conținutul complet (de ex. un blog), dacă acesta există";
				if (lang == languages.Spanish)
					return "Aquí, usted podra agregar un enlace al contenido completo (ejemplo en un Blog), Sí algo parecido existe";
				if (lang == languages.Polish)
					return "Jeśli istnieje taka potrzeba, możesz podać adres URL kompletnej zawartości (np. bloga).";
				if (lang == languages.Russian)
					return "Здесь Вы можете добавить ссылку дял завершения контента (к примеру , в блоге), если что-то подобное существует";
				return "Here, you can add a link to the complete content (e. g. in a blog), if something like that exists";
			}
		}
		/// <summary>
		/// Status message shown while information about a media file is gathered. Its wording tells
		/// the user that the step may take a while and needs internet access.
		/// </summary>
		public string gatheringInformationOnMediaMessage
		{
			get
			{
				if (lang == languages.German)
					return "Informationen zur ausgewählten Mediendatei werden abgerufen. Dieser Vorgang kann einige Minuten dauern und benötigt Zugriffsrechte aufs Internet.";
				if (lang == languages.English)
					return "Gathering information on the selected media file. This process might take a while and requires permission to access the internet.";
				if (lang == languages.Romanian)
					return "Se adună informații despre fișierul media selectat. Acest proces poate fi de durată și necesită permisiunea de a accesa Internetul.";
				if (lang == languages.Spanish)
					return "Obteniendo información del archivo media seleccionado. Este proceso puede tomar un rato y requiere de permisos para acceder a Internet.";
				if (lang == languages.Polish)
					return "Trwa pobieranie informacji o wskazanym pliku multimedialnym. Ta czynność może chwilę potrwać i wymaga aktywnego połączenia internetowego.";
				if (lang == languages.Russian)
					return "Собирается информация по выбранным медиа-файлам. Этот процесс может занять некоторое время и требует разрешения к доступу в Интернет.";
				return "Gathering information on the selected media file. This process might take a while and requires permission to access the internet.";
			}
		}
		/// <summary>
		/// Single-word label, chosen per language by the same comparison chain as every other
		/// property.
		/// </summary>
		public string content
		{
			get
			{
				if (lang == languages.German)
					return "Inhalt";
				if (lang == languages.English)
					return "Content";
				if (lang == languages.Romanian)
					return "Conținut";
				if (lang == languages.Spanish)
					return "Contenido";
				if (lang == languages.Polish)
					return "Zawartość";
				if (lang == languages.Russian)
					return "Контент";
				return "Content";
			}
		}
		/// <summary>
		/// Heading text for the media attachment. The texts below, from urlOfTheFile to mimeType,
		/// cover the parts of such an attachment.
		/// </summary>
		public string mediaAttachment
		{
			get
			{
				if (lang == languages.German)
					return "Medienanhang";
				if (lang == languages.English)
					return "Media attachment";
				if (lang == languages.Romanian)
					return "Anexă media";
				if (lang == languages.Spanish)
					return "Adjuntar un archivo media";
				if (lang == languages.Polish)
					return "Załącznik multimedialny";
				if (lang == languages.Russian)
					return "Медиа вложение";
				return "Media attachment";
			}
		}
		/// <summary>
		/// Label for the address of the media file.
		/// </summary>
		public string urlOfTheFile
		{
			get
			{
				if (lang == languages.German)
					return "Internetadresse der Datei";
				if (lang == languages.English)
					return "URL of the file";
				if (lang == languages.Romanian)
					return "URL-ul fișierului";
				if (lang == languages.Spanish)
					return "Dirección URL del archivo";
				// Only the Polish text ends with a colon. Any code that appends its own colon to
				// this label would show two colons in Polish.
				if (lang == languages.Polish)
					return "Adres URL pliku:";
				if (lang == languages.Russian)
					return "URL этого файла";
				return "URL of the file";
			}
		}
		/// <summary>
		/// The word returned here is the same one quoted as the button name inside
		/// previewImagesAvailableIf for each language, for example English "Validate" and Polish
		/// "Zweryfikuj". The two properties must therefore change together.
		/// </summary>
		public string validate
		{
			get
			{
				if (lang == languages.German)
					return "Validieren";
				if (lang == languages.English)
					return "Validate";
				if (lang == languages.Romanian)
					return "Validează";
				if (lang == languages.Spanish)
					return "Validar";
				if (lang == languages.Polish)
					return "Zweryfikuj";
				if (lang == languages.Russian)
					return "Проверить";
				return "Validate";
			}
		}
		/// <summary>
		/// Label naming the automatic detection of both type and size. The size and MIME-type
		/// labels it refers to are fileSizeInBytes and mimeType.
		/// </summary>
		public string autodetectTypeAndSize
		{
			get
			{
				if (lang == languages.German)
					return "Typ und Größe der Datei automatisch erkennen";
				if (lang == languages.English)
					return "Detect type and size automatically";
				if (lang == languages.Romanian)
					return "Detectează tipul si dimensiunea in mod automat";
				if (lang == languages.Spanish)
					return "Detectar el tipo y tamaño automáticamente";
				if (lang == languages.Polish)
					return "Wykryj rozmiar i typ pliku automatycznie";
				if (lang == languages.Russian)
					return "Определить тип и размер автоматически";
				return "Detect type and size automatically";
			}
		}
		/// <summary>
		/// Label for the preview area. previewImagesAvailableIf, below, gives the condition under
		/// which the preview is filled.
		/// </summary>
		public string previewImagesOnly
		{
			get
			{
				if (lang == languages.German)
					return "Vorschau (bei Bildern) ";
				if (lang == languages.English)
					return "Preview (Images only)";
				if (lang == languages.Romanian)
					return "Previzualizare (doar pentru imagini)";
				if (lang == languages.Spanish)
					return "Vista Previa (Imágenes solamente)";
				if (lang == languages.Polish)
					return "Podgląd (tylko obrazy)";
				if (lang == languages.Russian)
					return "Предварительный просмотр(только Изображения)";
				return "Preview (Images only)";
			}
		}
		/// <summary>
		/// Explains when the preview appears. Each language quotes the Validate button by the exact
		/// word the validate property returns for that language.
		/// </summary>
		public string previewImagesAvailableIf
		{
			get
			{
				// Only the German text contains an embedded \n. Wherever the string is displayed
				// as is, it breaks onto two lines at that point, which the other languages do not
				// do.
				if (lang == languages.German)
					return "Anzeige nur bei Betätigen des Buttons Validieren oder falls die automatische Anzeige \nbeim Öffnen eines Beitragsfensters im Einstellungsmenü aktiviert wurde.";
				if (lang == languages.English)
					return "Only available after pressing Validate or if automatic loading is enabled in the settings menu.";
				if (lang == languages.Romanian)
					return "Disponibilă doar dupa ce se apasă Validează sau dacă incărcarea automată este activată in meniul de setări.";
				if (lang == languages.Spanish)
					return "Únicamente disponible luego de presionar Validar o si la carga automática está encendida en el menú de configuraciones.";
				if (lang == languages.Polish)
					return "Podgląd dostępny jedynie po kliknięciu przycisku Zweryfikuj lub gdy w oknie ustawień włączona jest funkcja automatycznego podglądu.";
				if (lang == languages.Russian)
					return "Доступно только после нажатия Проверить или если автоматическая загрузка в меню настроек.";
				return "Only available after pressing Validate or if automatic loading is enabled in the settings menu.";
			}
		}
		/// <summary>
		/// Label for a size given in bytes, as the text in every language states.
		/// </summary>
		public string fileSizeInBytes
		{
			get
			{
				if (lang == languages.German)
					return "Größe der Datei in Bytes";
				if (lang == languages.English)
					return "Filesize in bytes";
				if (lang == languages.Romanian)
					return "Dimensiunea fișierului în octeți";
				if (lang == languages.Spanish)
					return "Tamaño del archivo en bytes";
				if (lang == languages.Polish)
					return "Rozmiar pliku w bajtach";
				if (lang == languages.Russian)
					return "Размер файла в байтах";
				return "Filesize in bytes";
			}
		}
		/// <summary>
		/// Same six-branch pattern and English fallback as the other properties.
		/// </summary>
		public string mimeType
		{
			get
			{
				if (lang == languages.German)
					return "MIME-Type der Datei";
				if (lang == languages.English)
					return "MIME-Type";
				if (lang == languages.Romanian)
					return "Tipul MIME";
				if (lang == languages.Spanish)
					return "Tipo MIME";
				if (lang == languages.Polish)
					return "Typ MIME";
				// The Russian branch returns the same Latin-script text as the English branch and
				// the fallback.
				if (lang == languages.Russian)
					return "MIME-Type";
				return "MIME-Type";
			}
		}
		/// <summary>
		/// Phrase for opening the advanced settings, built like the heading in advancedSettings
		/// just below.
		/// </summary>
		public string editAdvancedSettings
		{
			get
			{
				if (lang == languages.German)
					return "Erweiterte Einstellungen bearbeiten";
				if (lang == languages.English)
					return "Edit advanced settings";
				if (lang == languages.Romanian)
					return "Editează setările avansate";
				if (lang == languages.Spanish)
					return "Editar configuraciones avanzadas";
				if (lang == languages.Polish)
					return "Edytuj ustawienia zaawansowane";
				if (lang == languages.Russian)
					return "Редактировать расширенные настройки";
				return "Edit advanced settings";
			}
		}
		/// <summary>
		/// Heading counterpart of editAdvancedSettings. The two texts are kept separately, so each
		/// must be edited on its own.
		/// </summary>
		public string advancedSettings
		{
			get
			{
				if (lang == languages.German)
					return "Erweiterte Einstellungen";
				if (lang == languages.English)
					return "Advanced settings";
				if (lang == languages.Romanian)
					return "Setări avansate";
				if (lang == languages.Spanish)
					return "Configuraciones avanzadas";
				if (lang == languages.Polish)
					return "Ustawienia zaawansowane";
				if (lang == languages.Russian)
					return "Расширенные настройки";
				return "Advanced settings";
			}
		}
		/// <summary>
		/// Every language returns the bare abbreviation except Polish. The separate branches still
		/// keep the shape of this getter the same as all the others.
		/// </summary>
		public string guid
		{
			get
			{
				if (lang == languages.German)
					return "GUID";
				if (lang == languages.English)
					return "GUID";
				if (lang == languages.Romanian)
					return "GUID";
				if (lang == languages.Spanish)
					return "GUID";
				// The Polish text puts a word in front of the abbreviation, while all other
				// branches return it unchanged.
				if (lang == languages.Polish)
					return "Identyfikator GUID";
				if (lang == languages.Russian)
					return "GUID";
				return "GUID";
			}
		}
		/// <summary>
		/// Label for the address of comments belonging to an entry.
		/// </summary>
		public string linkToComments
		{
			get
			{
				if (lang == languages.German)
					return "Adresse der zugehörigen Kommentare";
				if (lang == languages.English)
					return "Link to comments";
				if (lang == languages.Romanian)
					return "Link către comentarii";
				if (lang == languages.Spanish)
					return "Enlace a los comentarios";
				if (lang == languages.Polish)
					return "Adres URL komentarzy";
				if (lang == languages.Russian)
					return "Ссылка к комментариям";
				return "Link to comments";
			}
		}
		/// <summary>
		/// Heading for changing the creation date. useCurrentDate and useDifferentDate, below, hold
		/// the two choices offered under it.
		/// </summary>
		public string changeDate
		{
			get
			{
				if (lang == languages.German)
					return "Den Erstellungszeitpunkt verändern";
				if (lang == languages.English)
					return "Change date of creation";
				if (lang == languages.Romanian)
					return "Schimbă data creării";
				if (lang == languages.Spanish)
					return "Cambiar la fecha de creación";
				if (lang == languages.Polish)
					return "Zmień datę i godzinę utworzenia wpisu";
				if (lang == languages.Russian)
					return "Изменить дату создания";
				return "Change date of creation";
			}
		}
		/// <summary>
		/// First of the two date choices, paired with useDifferentDate.
		/// </summary>
		public string useCurrentDate
		{
			get
			{
				if (lang == languages.German)
					return "Verwende momentanes Datum ";
				if (lang == languages.English)
					return "Use current date";
				if (lang == languages.Romanian)
					return "Folosește data curentă";
				if (lang == languages.Spanish)
					return "Usar la fecha actual";
				if (lang == languages.Polish)
					return "Użyj bieżącej daty i godziny";
				if (lang == languages.Russian)
					return "Использовать текущую дату";
				return "Use current date";
			}
		}
		/// <summary>
		/// Second of the two date choices. Here the English text says "Select different date",
		/// while the property name and the German text say "use".
		/// </summary>
		public string useDifferentDate
		{
			get
			{
				if (lang == languages.German)
					return "Verwende anderes Datum";
				if (lang == languages.English)
					return "Select different date";
				if (lang == languages.Romanian)
					return "Selectează o alta dată";
				if (lang == languages.Spanish)
					return "Seleccionar una fecha diferente";
				if (lang == languages.Polish)
					return "Wybierz inną datę i godzinę";
				if (lang == languages.Russian)
					return "Выбрать другую дату";
				return "Select different date";
			}
		}
		/// <summary>
		/// Label for extra tags. It is picked by the same fixed order of comparisons as the other
		/// properties.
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
				return "Additional tags";
			}
		}
		/// <summary>
		/// Single verb, chosen per language like every other text in this class.
		/// </summary>
		public string rename
		{
			get
			{
				if (lang == languages.German)
					return "Umbenennen";
				if (lang == languages.English)
					return "Rename";
				if (lang == languages.Romanian)
					return "Schimbă numele";
				if (lang == languages.Spanish)
					return "Renombrar";
				if (lang == languages.Polish)
					return "Zmień nazwę";
				if (lang == languages.Russian)
					return "Переименовать";
				return "Rename";
			}
		}
		/// <summary>
		/// Wait message. The Polish branch returns a shorter text than the others, but it is still
		/// selected by the same chain.
		/// </summary>
		public string pleaseWait
		{
			get
			{
				if (lang == languages.German)
					return "Einen Moment bitte...";
				if (lang == languages.English)
					return "Please wait a moment...";
				if (lang == languages.Romanian)
					return "Vă rugăm așteptați...";
				if (lang == languages.Spanish)
					return "Por favor espere un momento...";
				if (lang == languages.Polish)
					return "Czekaj...";
				if (lang == languages.Russian)
					return "Пожалуйста, подождите немного...";
				return "Please wait a moment...";
			}
		}
		/// <summary>
		/// Title counterpart of editAnEntry. It is a phrase, where add returns a single word.
		/// </summary>
		public string addAnEntry
		{
			get
			{
				if (lang == languages.German)
					return "Einen Eintrag hinzufügen";
				if (lang == languages.English)
					return "Add an entry";
				if (lang == languages.Romanian)
					return "Adaugă o înregistrare";
				if (lang == languages.Spanish)
					return "Adicionar una entrada";
				if (lang == languages.Polish)
					return "Dodawanie wpisu";
				if (lang == languages.Russian)
					return "Добавить новую запись";
				return "Add an entry";
			}
		}
		/// <summary>
		/// Last property in the class, built like the others. A new text should be added as a
		/// further property in the same pattern, ending with an English fallback.
		/// </summary>
		public string newEntry
		{
			get
			{
				if (lang == languages.German)
					return "Neuer Eintrag";
				if (lang == languages.English)
					return "New entry";
				if (lang == languages.Romanian)
					return "New entry";
				if (lang == languages.Spanish)
					return "Nueva entrada";
				if (lang == languages.Polish)
					return "New entry";
				if (lang == languages.Russian)
					return "New entry";
				// Final return for any language without a matching branch above. It equals the
				// English text.
				return "New entry";
			}
		}
	}
}
