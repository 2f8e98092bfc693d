using System.Collections.Generic;

namespace Easy_Feed_Editor
{
    /// <summary>
    /// Holds one additions_eintrag per feed entry. Index 0 is the most recently added.
    /// </summary>
    public class additionsContainer
    {
        private List<additions_eintrag> additions = new List<additions_eintrag>();

        public additionsContainer() {
            //empty
        }

        public void addAddition(additions_eintrag additionsObject)
        {
            // Inserting at the front shifts every existing index up by one.
            additions.Insert(0, additionsObject);
        }

        //Important: first delete an item, then set the new count, because the count getter checks for additions, too
        public void removeAddition(int i)
        {
            if (i < additions.Count)
            {
                additions.RemoveAt(i);
            }
        }

        /// <summary>
        /// A fresh entry reads the namespace from the configuration file at call time. So it can
        /// throw, just as Initialize does.
        /// </summary>
        public string getAdditionalXmlns()
        {
            additions_eintrag dummy = new additions_eintrag();
            return dummy.return_xmlns();
        }

        /// <summary>
        /// A list that is too short is padded at the front with blank entries until it matches. A
        /// longer list is returned from without trimming.
        /// </summary>
        public additions_eintrag getAddition(int i, int totalCountOfEntries)
        {
            if (totalCountOfEntries == additions.Count)
            {
                //everything is okay
                return additions[i];
            }
            else
            {
                // when the new count is bigger, rebuild the addition-entries, until the count is right
                while (additions.Count < totalCountOfEntries)
                {
                    additions.Insert(0, new additions_eintrag());
                }
                return additions[i];
            }
        }

        public void copyAdditionToBeginning(int i)
        {
            additions_eintrag dummyCopy = (additions_eintrag) additions[i].Clone();
            additions.Insert(0, dummyCopy);
        }
    }
}
