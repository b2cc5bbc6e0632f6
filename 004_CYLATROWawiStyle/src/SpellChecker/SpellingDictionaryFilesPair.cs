/*
 * Carries the result of one folder scan: the folder path, plus sets of bare file names (all
 * dictionary files, then .dic and .aff separately). The set properties are internal and read by
 * the dictionaries service.
 */
using System.Collections.Generic;

namespace CYLATRO.Wawi.Style.SpellChecker
{
    public class SpellingDictionaryFilesPair
    {
        public SpellingDictionaryFilesPair(string directoryPath, HashSet<string> allFilePaths, HashSet<string> dicFilePaths, HashSet<string> affFilePaths)
        {
            AllFilePaths = allFilePaths;
            DicFilePaths = dicFilePaths;
            AffFilePaths = affFilePaths;
            DirectoryPath = directoryPath;
        }

        internal HashSet<string> AllFilePaths { get; }

        internal HashSet<string> DicFilePaths { get; }

        internal HashSet<string> AffFilePaths { get; }

        public string DirectoryPath { get; }
    }
}
