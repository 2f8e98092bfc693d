namespace Easy_Feed_Editor
{
    /// <summary>
    /// Strings for the category dialogs. Languages without their own branch get the English
    /// default.
    /// </summary>
    public class categoryLanguage:newLanguageBaseClass
    {
        public categoryLanguage(int languageNumber) :base(languageNumber)//translated
        {
            //empty
        }

        /// <summary>
        /// Title for the delete action. The English and default branches must stay the same.
        /// </summary>
        public string deleteCategory { get {
            if (lang == languages.German)
            {
                return "Eine Kategorie löschen";
            }
            else if (lang == languages.English)//translated
            {
                return "Delete a category";
            }
            else if (lang == languages.Romanian)//translated
            {
                return "Șterge o categorie";
            }
            else if (lang == languages.Spanish)//translated
            {
                return "Borrar la categoría";
            }
            else if (lang == languages.Polish)//translated
            {
                return "Usuwanie kategorii";
            }
            else if (lang == languages.Russian)//translated
            {
                return "Удалить категорию";
            }
            else//English is standard
            {
                return "Delete a category";
            }
        } }

        /// <summary>
        /// Title for the rename action.
        /// </summary>
        public string renameCategory { get {
            if (lang == languages.German)//translated
            {
                return "Eine Kategorie umbenennen";
            }
            else if (lang == languages.English)//translated
            {
                return "Rename a category";
            }
            else if (lang == languages.Romanian)//translated
            {
                return "Schimbă denumirea unei categorii";
            }
            else if (lang == languages.Spanish)//translated
            {
                return "Renombrar la categoría";
            }
            else if (lang == languages.Polish)//translated
            {
                return "Zmiana nazwy kategori";
            }
            else if (lang == languages.Russian)//translated
            {
                return "Переименовать категорию";
            }
            else//English is standard
            {
                return "Rename a category";
            }
        } }

        /// <summary>
        /// Label for the field where the replacement name is typed.
        /// </summary>
        public string newName { get {
            if (lang == languages.German)//translated
            {
                return "Neuer Name";
            }
            else if (lang == languages.English)//translated
            {
                return "New name";
            }
            else if (lang == languages.Romanian)//translated
            {
                return "Denumire nouă";
            }
            else if (lang == languages.Spanish)//translated
            {
                return "Nuevo nombre";
            }
            else if (lang == languages.Polish)//translated
            {
                return "Nowa nazwa";
            }
            else if (lang == languages.Russian)//translated
            {
                return "Новое имя";
            }
            else//English is standard
            {
                return "New name";
            }
        } }


        /// <summary>
        /// Shown when there are no categories yet.
        /// </summary>
        public string noCategorySet { get {
            if (lang == languages.German)//translated
            {
                return "Es sind noch keine Kategorien definiert.";
            }
            else if (lang == languages.English)//translated
            {
                return "You don't have an categories yet.";
            }
            else if (lang == languages.Romanian)//translated
            {
                return "Deocamdată nu aveți nicio categorie.";
            }
            else if (lang == languages.Spanish)//translated
            {
                return "Usted no tiene categorías actualmente.";
            }
            else if (lang == languages.Polish)//translated
            {
                return "Żadne kategorie nie zostały jeszcze zdefiniowane.";
            }
            else if (lang == languages.Russian)//translated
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
