/*
 * Turns a numeric language setting into a named language that derived text classes compare against
 * when choosing their strings.
 */
namespace Easy_Feed_Editor
{
    public class newLanguageBaseClass
    {
        protected enum languages:int
        {
            German,
            English,
            DanishNotUsed,
            Romanian,
            FrenchNotUsed,
            Spanish,
            Polish,
            ItalianNotUsed,
            Russian,
            BrPortugese,
        }
        protected languages lang;

        public newLanguageBaseClass(int languageNumber)
        {
            // There is no range check: 2 becomes DanishNotUsed, and 12 becomes an unnamed value.
            lang = (languages) languageNumber;
        }
    }
}
