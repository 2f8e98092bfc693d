/*
 * Keeps a list of distinct, non-empty category names. category_add appends unseen names at the
 * end, rename_category edits the array in place, and remove_category replaces it with a shorter
 * copy. get_categories hands back the current array itself, not a copy.
 */
namespace Easy_Feed_Editor
{
    public class category_suggest
    {
        private string[] categories;

        public category_suggest()
        {
            categories = new string[0];
        }

        public void category_add(string category)
        {
            // prevent the empty category field to be added as a history category
            if (!(string.IsNullOrEmpty(category)))
            {
                // check if the category already is listed in the category array
                bool already_there = false;
                foreach (string s in categories)
                {
                    if (s == category) already_there = true;
                }

                if (!already_there)
                {
                    // The array grows by exactly one element per new name, so adding n names
                    // copies the list n times.
                    string[] new_array = new string[categories.GetLength(0) + 1];
                    int i = 0;
                    foreach (string s in categories)
                    {
                        new_array[i] = categories[i];
                        i++;
                    }
                    new_array[i] = category;
                    categories = new_array;
                }
            }
        }

        public string[] get_categories()
        {
            return categories;
        }

        /// <summary>
        /// Every occurrence of old is replaced. With no match, the list is left unchanged.
        /// </summary>
        public void rename_category(string old, string neu)
        {
            int n = 0;
            foreach (string s in categories)
            {
                if (s == old)
                {
                    categories[n] = neu;
                }
                n++;
            }
        }

        public void remove_category(string name)
        {
            // The new array is one element shorter, so name is expected to occur exactly once. The
            // comparison is case-sensitive.
            string[] new_array = new string[categories.Length-1];
            int i = 0;
            foreach (string s in categories)
            {
                if (s != name)
                {
                    new_array[i] = s;
                    i++;
                }
            }
            categories = new_array;
        }
    }
}
