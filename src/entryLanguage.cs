/*
 * Supplies localized labels for an entry's author, title and categories fields. Each getter
 * compares the inherited lang value against the languages entries and returns a fixed string. Any
 * language without a branch gets the English label.
 */
namespace Easy_Feed_Editor {
	public class entryLanguage : newLanguageBaseClass {
		public entryLanguage(int languageNumber) : base(languageNumber) { }

		/// <summary>
		/// German, Romanian, Spanish and Polish all return the same spelling, so only English and
		/// Russian differ.
		/// </summary>
		public string Author {
			get {
				if (lang == languages.German) {
					return "Autor";
				} else if (lang == languages.English) {
					return "Author";
				} else if (lang == languages.Romanian) {
					return "Autor";
				} else if (lang == languages.Spanish) {
					return "Autor";
				} else if (lang == languages.Polish) {
					return "Autor";
				} else if (lang == languages.Russian) {
					return "Автор";
				}
				// Fallback for unmatched languages, identical to the English branch.
				return "Author";
			}
		}

		/// <summary>
		/// The Spanish branch returns "Titulo" without an accent.
		/// </summary>
		public string Title {
			get {
				if (lang == languages.German) {
					return "Titel";
				} else if (lang == languages.English) {
					return "Title";
				} else if (lang == languages.Romanian) {
					return "Titlu";
				} else if (lang == languages.Spanish) {
					return "Titulo";
				} else if (lang == languages.Polish) {
					return "Tytuł";
				} else if (lang == languages.Russian) {
					return "Заголовок";
				}
				return "Title";
			}
		}

		/// <summary>
		/// Label for the list of categories attached to an entry, plural in every language.
		/// </summary>
		public string Categories {
			get {
				if (lang == languages.German) {
					return "Kategorien";
				} else if (lang == languages.English) {
					return "Categories";
				} else if (lang == languages.Romanian) {
					return "Categorii";
				} else if (lang == languages.Spanish) {
					return "Categorías";
				} else if (lang == languages.Polish) {
					return "Kategorie";
				} else if (lang == languages.Russian) {
					return "Категории";
				}
				// An unmatched language returns the English plural.
				return "Categories";
			}
		}
	}
}
