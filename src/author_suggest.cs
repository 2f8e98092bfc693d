namespace Easy_Feed_Editor
{
    /// <summary>
    /// Distinct, non-empty author names, in the order they were first seen, kept for suggestions.
    /// </summary>
    public class author_suggest
    {
        private string[] authors;

        public author_suggest()
        {
            authors = new string[0];
        }

        public void author_add(string author)
        {
            // prevent the empty author field to be added as a history author
            if (!(string.IsNullOrEmpty(author)))
            {
                // check if the author already is listed in the author array
                bool already_there = false;
                foreach (string s in authors)
                {
                    // Matching is exact and case-sensitive, so names that differ only in case are
                    // both kept.
                    if (s == author) already_there = true;
                }
                
                if (!already_there) {
                    string[] new_array = new string[authors.GetLength(0)+1];
                    int i = 0;
                    foreach (string s in authors)
                    {
                        new_array[i] = authors[i];
                        i++;
                    }
                    new_array[i] = author;
                    authors = new_array;
                }
            }
        }

        /// <summary>
        /// This is the internal array itself, not a copy.
        /// </summary>
        public string[] get_authors()
        {
            return authors;
        }
    }
}
