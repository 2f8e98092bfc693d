/*
 * Returns the user-facing text for merging feeds in six languages: German, English, Romanian,
 * Spanish, Polish or Russian. Each property getter compares the inherited lang member against the
 * base class's languages values in a fixed order and returns the first matching literal. When
 * nothing matches, it falls back to the English text. Nothing is cached or stored here, so a
 * caller builds one instance with a language number and reads whichever properties it needs,
 * getting the same text for the same lang on every read.
 */
using System;

namespace Easy_Feed_Editor
{
    /// <summary>
    /// Holds no state of its own; every property reads only the lang member inherited from
    /// newLanguageBaseClass, so adding a language means adding a branch to each getter before its
    /// final else.
    /// </summary>
    public class merge_feeds_language : newLanguageBaseClass
    {
        /// <summary>
        /// The language number is handed unchanged to the base constructor, and whatever lang ends
        /// up holding decides which branch every getter below takes.
        /// </summary>
        public merge_feeds_language(Int32 languageNumber) : base(languageNumber) { }

        public String mergeFeeds
        {
            get
            {
                // Branches are checked top to bottom and the first equal value wins; a lang value
                // matching none of the six, for example one added to the languages set without a
                // branch here, drops to the last else and yields the English 'Merge feeds'.
                if (this.lang == newLanguageBaseClass.languages.German) return "Feeds zusammenführen";
                else if (this.lang == newLanguageBaseClass.languages.English) return "Merge feeds";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Îmbină feed-urile";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Fusionar feeds";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Scalanie kanałów";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Объединить фиды";
                else return "Merge feeds";
            }
        }

        public String selectEntriesToAdd
        {
            get
            {
                // Prompt text ending in a colon, but not uniformly: German, English and Romanian
                // end in ' :' with a space while Spanish, Polish and Russian end in ':' directly,
                // so a caller that trims or appends punctuation sees different endings per
                // language.
                if (this.lang == newLanguageBaseClass.languages.German) return "Wähle die Einträge aus, die du hinzufügen möchtest :";
                else if (this.lang == newLanguageBaseClass.languages.English) return "Select all entries you want to add :";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Selectați toate înregistrările pe care doriți să le adăugați :";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Seleccione todas las entradas que usted desee agregar:";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Wybierz wpisy, które chcesz dodać:";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Выделить все записи, которые Вы хотите добавить:";
                else return "Select all entries you want to add :";
            }
        }

        public String selectAllEntries
        {
            get
            {
                // Worded as the opposite of deselectAllEntries in every language; the English
                // branch and the fallback return the same 'Select all entries'.
                if (this.lang == newLanguageBaseClass.languages.German) return "Wähle alle Einträge aus";
                else if (this.lang == newLanguageBaseClass.languages.English) return "Select all entries";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Selectează toate înregistrările";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Seleccione todas las entradas";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Zaznacz wszystkie wpisy";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Выделить все записи";
                else return "Select all entries";
            }
        }

        public String deselectAllEntries
        {
            get
            {
                // Same branch order as the other getters, so an unmatched lang returns 'Deselect
                // all entries'.
                if (this.lang == newLanguageBaseClass.languages.German) return "Wähle alle Einträge ab";
                else if (this.lang == newLanguageBaseClass.languages.English) return "Deselect all entries";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Deselectează toate înregistrările";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Deseleccionar todas las entradas";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Odznacz wszystkie wpisy";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Снять выделение со всех записей";
                else return "Deselect all entries";
            }
        }

        public String replaceAnEntry
        {
            get
            {
                // The English branch and the fallback both return 'Replace an entry?'; only the
                // six listed language values get their own wording.
                if (this.lang == newLanguageBaseClass.languages.German) return "Soll ein Eintrag ersetzt werden?";
                else if (this.lang == newLanguageBaseClass.languages.English) return "Replace an entry?";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Înlocuiți o înregistrare?";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Remplazar la entrada?";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Zamiana wpisów";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Заменить запись?";
                else return "Replace an entry?";
            }
        }

        public String sameGUIDMessage
        {
            get
            {
                // Longest message here, explaining that two entries share a GUID; the program's
                // name 'Easy Feed Editor' appears inside six of the seven literals (German,
                // English, Romanian, Spanish, Russian and the fallback, but not Polish), so
                // renaming the program means editing each of those six strings.
                if (this.lang == newLanguageBaseClass.languages.German) return "Zwie Einträge besitzen die selbe GUID. Womöglich sind sie identisch. Wie soll Easy Feed Editor mit diesem Problem umgehen?";
                else if (this.lang == newLanguageBaseClass.languages.English) return "Two entries have got the same GUID. Probably, they are identical. How should Easy Feed Editor handle this issue ?";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Două înregistrări au același GUID. Probabil că sunt identice. Cum să trateze Easy Feed Editor această situație?";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Dos entradas tienen la misma GUID. Probablemente, son idénticas. Cómo debe Easy Feed Editor manejar este inconveniente ?";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Dwa wpisy mają taki sam identyfikator GUID. Prawdopodobnie są identyczne. Wybierz czynność, którą ma wykonać program:";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Две записи имеют одиннаковый GUID. Возможно, они идентичны. Как Easy Feed Editor должен поступить ?";
                else return "Two entries have got the same GUID. Probably, they are identical. How should Easy Feed Editor handle this issue ?";
            }
        }

        public String applyToAll
        {
            get
            {
                // Any lang outside the six languages gets no wording of its own and receives the
                // English fallback 'Apply to all'.
                if (this.lang == newLanguageBaseClass.languages.German) return "Auf alle anwenden";
                else if (this.lang == newLanguageBaseClass.languages.English) return "Apply to all";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Aplică tuturor";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Aplicar a todo";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Zastosuj do wszystkich";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Применить ко всем";
                else return "Apply to all";
            }
        }

        public String keepBothVersions
        {
            get
            {
                // One of three parallel option texts with keepOldVersion and keepNewVersion; all
                // three test the languages in the same order, so a new language needs a branch
                // added to each to keep them consistent.
                if (this.lang == newLanguageBaseClass.languages.German) return "Behalte beide Versionen";
                else if (this.lang == newLanguageBaseClass.languages.English) return "Keep both versions";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Păstreză ambele versiuni";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Mantener ambas versiones";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Zachowaj obie wersje";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Оставить обе версии";
                else return "Keep both versions";
            }
        }

        public String keepOldVersion
        {
            get
            {
                // For an unmatched lang the fallback gives 'Keep only the old version', the same
                // literal as the English branch.
                if (this.lang == newLanguageBaseClass.languages.German) return "Behalte nur die alte Version";
                else if (this.lang == newLanguageBaseClass.languages.English) return "Keep only the old version";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Păstreză doar versiunea veche";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Mantener solo las versiones anteriores";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Zachowaj starszą wersję";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Оставить только старую версию";
                else return "Keep only the old version";
            }
        }

        public String keepNewVersion
        {
            get
            {
                // Its fallback likewise repeats the English literal 'Keep only the new version',
                // so English and unknown languages cannot be told apart by this text.
                if (this.lang == newLanguageBaseClass.languages.German) return "Behalte nur die neue Version";
                else if (this.lang == newLanguageBaseClass.languages.English) return "Keep only the new version";
                else if (this.lang == newLanguageBaseClass.languages.Romanian) return "Păstreză doar versiunea nouă";
                else if (this.lang == newLanguageBaseClass.languages.Spanish) return "Mantener solo la nueva versión";
                else if (this.lang == newLanguageBaseClass.languages.Polish) return "Zachowaj nowszą wersję";
                else if (this.lang == newLanguageBaseClass.languages.Russian) return "Оставить только новую версию";
                else return "Keep only the new version";
            }
        }
    }
}
