/*
 * Supplies the localized labels and message used for managing categories. Each property picks its
 * text from the language stored by the base class, with an explicit branch per supported language.
 * A final else returns English for every other value, including the languages marked NotUsed,
 * BrPortugese and numbers outside the enum.
 */
namespace Easy_Feed_Editor
{
    public class categoryLanguage:newLanguageBaseClass
    {
        /// <summary>
        /// The number is handed to the base class unchanged. For example 3 gives Romanian, while 2
        /// is a language without a branch here and so gets English.
        /// </summary>
        public categoryLanguage(int languageNumber) :base(languageNumber)
        {
            //empty
        }

        /// <summary>
        /// Each branch returns at once, so a language added to the enum needs a branch inserted
        /// before the final else here. Without one, it keeps receiving the English title.
        /// </summary>
        public string deleteCategory { get {
            if (lang == languages.German)
            {
                return "Eine Kategorie löschen";
            }
            else if (lang == languages.English)
            {
                return "Delete a category";
            }
            else if (lang == languages.Romanian)
            {
                return "Șterge o categorie";
            }
            else if (lang == languages.Spanish)
            {
                return "Borrar la categoría";
            }
            else if (lang == languages.Polish)
            {
                return "Usuwanie kategorii";
            }
            else if (lang == languages.Russian)
            {
                return "Удалить категорию";
            }
            else//English is standard
            {
                return "Delete a category";
            }
        } }

        /// <summary>
        /// Same lookup as deleteCategory. The English branch and the fallback return identical
        /// text, so dropping the English branch would not change any result.
        /// </summary>
        public string renameCategory { get {
            if (lang == languages.German)
            {
                return "Eine Kategorie umbenennen";
            }
            else if (lang == languages.English)
            {
                return "Rename a category";
            }
            else if (lang == languages.Romanian)
            {
                return "Schimbă denumirea unei categorii";
            }
            else if (lang == languages.Spanish)
            {
                return "Renombrar la categoría";
            }
            else if (lang == languages.Polish)
            {
                return "Zmiana nazwy kategori";
            }
            else if (lang == languages.Russian)
            {
                return "Переименовать категорию";
            }
            else//English is standard
            {
                return "Rename a category";
            }
        } }

        /// <summary>
        /// Short label with no trailing punctuation in any language, unlike the message in
        /// noCategorySet.
        /// </summary>
        public string newName { get {
            if (lang == languages.German)
            {
                return "Neuer Name";
            }
            else if (lang == languages.English)
            {
                return "New name";
            }
            else if (lang == languages.Romanian)
            {
                return "Denumire nouă";
            }
            else if (lang == languages.Spanish)
            {
                return "Nuevo nombre";
            }
            else if (lang == languages.Polish)
            {
                return "Nowa nazwa";
            }
            else if (lang == languages.Russian)
            {
                return "Новое имя";
            }
            else//English is standard
            {
                return "New name";
            }
        } }


        /// <summary>
        /// Unlike the other properties here, this is a full sentence ending in a period in every
        /// language.
        /// </summary>
        public string noCategorySet { get {
            if (lang == languages.German)
            {
                return "Es sind noch keine Kategorien definiert.";
            }
            else if (lang == languages.English)
            {
                return "You don't have an categories yet.";
            }
            else if (lang == languages.Romanian)
            {
                return "Deocamdată nu aveți nicio categorie.";
            }
            else if (lang == languages.Spanish)
            {
                return "Usted no tiene categorías actualmente.";
            }
            else if (lang == languages.Polish)
            {
                return "Żadne kategorie nie zostały jeszcze zdefiniowane.";
            }
            else if (lang == languages.Russian)
            {
                return "У Вас пока нет никаких категорий.";
            }
            else//English is standard
            {
                return "You don't have an categories yet.";
            }
        } }

    }
}
