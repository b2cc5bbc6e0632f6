/*
 * Finds the spelling dictionary files in the "Properties/SpellingDictionaries" folder under the
 * directory of the executing assembly. It returns the folder path together with sets of bare file
 * names: all .dic and .aff names, then the .dic names alone and the .aff names alone.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace CYLATRO.Wawi.Style.SpellChecker
{
    public class SpellingDictionariesFilesystemService : ISpellingDictionariesFilesystemService
    {
        public SpellingDictionariesFilesystemService()
        {

        }

        public SpellingDictionaryFilesPair GetDictionaryFiles()
        {
            // Takes the directory of the assembly's CodeBase location as a local path, so
            // dictionary lookup follows where the assembly file sits.
            var executingDirectory = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);

            if (executingDirectory == null)
            {
                throw new DllNotFoundException("ExecutingAssembly is null");
            }

            // Directory.GetFiles throws when this folder does not exist.
            var spellingDictionariesPath = Path.Combine(executingDirectory, "Properties/SpellingDictionaries");

            // Path.GetFileName strips the folder, so the sets hold names such as "de-DE.dic", not
            // full paths.
            var allFilePaths = Directory.GetFiles(spellingDictionariesPath)
                .Select(Path.GetFileName)
                .Where(completeFilePath => completeFilePath.EndsWith(".dic") || completeFilePath.EndsWith(".aff")).ToHashSet();

            var dicFilePaths = allFilePaths.Where(completeFilePath => completeFilePath.EndsWith(".dic", StringComparison.InvariantCultureIgnoreCase)).ToHashSet();
            var affFilePaths = allFilePaths.Where(completeFilePath => completeFilePath.EndsWith(".aff", StringComparison.InvariantCultureIgnoreCase)).ToHashSet();

            return new SpellingDictionaryFilesPair(spellingDictionariesPath, allFilePaths, dicFilePaths, affFilePaths);
        }
    }
}
