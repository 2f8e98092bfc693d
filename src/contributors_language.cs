/*
 * Supplies the localized text for the contributors screen. Each property getter compares the
 * inherited lang value against the languages enum of newLanguageBaseClass and returns the string
 * for the first match. German, English, Romanian, Spanish, Polish and Russian each have a case.
 * Any other value falls back to English.
 */
namespace Easy_Feed_Editor
{
	public class contributors_language : newLanguageBaseClass
	{
		/// <summary>
		/// <para>Konstruktor</para>
		/// </summary>
		public contributors_language(int languageNumber) : base(languageNumber)
		{
		}

		#region gui stuff

		/// <summary>
		/// <para>Vielen Dank ! - Thank you !</para>
		/// </summary>
		public string thankYou
		{
			get
			{
				// The checks are independent ifs, and each one returns, so the first matching
				// language wins and the order does not matter.
				if (lang == newLanguageBaseClass.languages.German)
				{
					return "Vielen Dank !";
				}

				if (lang == newLanguageBaseClass.languages.English)
				{
					return "Thank you !";
				}

				if (lang == newLanguageBaseClass.languages.Romanian)
				{
					return "Mulțumim !";
				}

				if (lang == newLanguageBaseClass.languages.Spanish)
				{
					return "Gracias !";
				}

				if (lang == newLanguageBaseClass.languages.Polish)
				{
					return "Dziękujemy !";
				}

				if (lang == newLanguageBaseClass.languages.Russian)
				{
					return "Спасибо !";
				}

				// Any language without its own case, including an enum member added later, shows
				// this English text instead of failing.
				return "Thank you !";
			}
		}

		/// <summary>
		/// <para>Easy Feed Editor benutzt Technologie von Dritten, die diese Technologien unter einer zur GNU GPL v3 kompatiblen Lizenz veröffentlicht haben.</para>
		/// </summary>
		public string efeUsesTechnologyDevelopedByOthersMessage
		{
			get
			{
				if (lang == newLanguageBaseClass.languages.German)
				{
					return "Easy Feed Editor benutzt Technologie von Dritten, die diese Technologien unter einer zur GNU GPL v3 kompatiblen Lizenz veröffentlicht haben.";
				}

				if (lang == newLanguageBaseClass.languages.English)
				{
					// The English text is split into two concatenated literals. The fallback below
					// repeats it word for word, so change both together.
					return "Easy Feed Editor uses technology that has been developed by other people. " +
					"This a list of those technologies Easy Feed Editor is using.";
				}

				if (lang == newLanguageBaseClass.languages.Romanian)
				{
					return "Easy Feed Editor folosește tehnologie dezvoltată de alte persoane. Aceasta este o listă a tehnolgiilor folosite de Easy Feed Editor. ";
				}

				if (lang == newLanguageBaseClass.languages.Spanish)
				{
					return "Easy Feed Editor usa tecnología que ha sido desarrollada por otras personas. Esta es una lista de aquellas tecnologias que Easy Feed Editor está usando.";
				}

				if (lang == newLanguageBaseClass.languages.Polish)
				{
					return "Program Easy Feed Editor używa następujących technologii opracowanych przez strony trzecie:";
				}

				if (lang == newLanguageBaseClass.languages.Russian)
				{
					return "Easy Feed Editor использует технологии, которые были разработаны другими людьми. Это список технологий, которые использует Easy Feed " +
					"Editor.";
				}

				// This duplicates the English branch above and is returned for every unmatched
				// language.
				return "Easy Feed Editor uses technology that has been developed by other people. " +
					"This a list of those technologies Easy Feed Editor is using.";
			}
		}

		#endregion
	}
}
