/*
 * Supplies localized captions for the server manager and for the add-header-and-footer action.
 * Each getter compares the inherited lang value against the languages entries in turn and returns
 * a fixed string, so adding a language means adding a branch to every property.
 */
namespace Easy_Feed_Editor {
	public class efeComponentsLanguage : newLanguageBaseClass {
		public efeComponentsLanguage(int languageNumber) : base(languageNumber) { }

		/// <summary>
		/// Caption for the server manager; the English text keeps the single-word spelling.
		/// </summary>
		public string Servermanager {
			get {
				if (lang == languages.German) {
					return "Serververwaltung";
				} else if (lang == languages.English) {
					return "Servermanager";
				} else if (lang == languages.Romanian) {
					return "Manager de server";
				} else if (lang == languages.Spanish) {
					return "Administrador de servidor";
				} else if (lang == languages.Polish) {
					return "Menadżer serwerów";
				} else if (lang == languages.Russian) {
					return "Менеджер сервера";
				}
				// A language that matches no branch above gets the English caption.
				return "Servermanager";
			}
		}

		public string addHeaderAndFooter {
			get {
				if (lang == languages.German) {
					return "Header und Footer hinzufügen";
				} else if (lang == languages.English) {
					return "Add Header and Footer";
				} else if (lang == languages.Romanian) {
					return "Adaugă antet și subsol";
				} else if (lang == languages.Spanish) {
					return "Agregar Cabecera y pie de página";
				} else if (lang == languages.Polish) {
					return "Dodaj nagłówek i stopkę";
				} else if (lang == languages.Russian) {
					return "Добавить Шапку и Подвал";
				}
				// Unmatched languages fall back to the English caption here too.
				return "Add Header and Footer";
			}
		}
	}
}
