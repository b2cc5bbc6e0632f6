/*
 * Turns the dictionary file names into one SpellingDictionary per culture that has both a .dic and
 * an .aff file. The culture is the part of the file name before its first dot. For example,
 * "en-US.dic", "en-US.aff" and "fr.dic" yield only en-US. The result is a lazy iterator, so the
 * file system is read only when enumeration starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Wawi.Style.SpellChecker
{
    public class SpellingDictionariesService : ISpellingDictionariesService
    {
        private readonly ISpellingDictionariesFilesystemService _filesystemService;

        public SpellingDictionariesService(ISpellingDictionariesFilesystemService filesystemService)
        {
            _filesystemService = filesystemService;
        }

        /// <summary>
        /// Defaults to the file-system lookup beside the executing assembly.
        /// </summary>
        public SpellingDictionariesService() : this(new SpellingDictionariesFilesystemService())
        {

        }

        public IEnumerable<SpellingDictionary> GetAllAvailableSpellingDictionaries()
        {
            var filePaths = this._filesystemService.GetDictionaryFiles();

            var allFilePaths = filePaths.AllFilePaths;
            var dicFiles = filePaths.DicFilePaths;
            var affFiles = filePaths.AffFilePaths;
            var spellingDictionariesPath = filePaths.DirectoryPath;

            List<string> returnedCultures = new List<string>();

            foreach (var completeFilePath in allFilePaths)
            {
                // Takes everything before the first dot, so "de-DE.dic" gives "de-DE".
                var culture = completeFilePath.Split('.').First();

                // The culture must be followed by a dot, so culture "de" does not count as present
                // if only "de-DE.dic" exists.
                var dicExists = dicFiles.Any(dicFile => dicFile.StartsWith(culture + "."));
                // The local name dicFile here iterates over the .aff names.
                var affExists = affFiles.Any(dicFile => dicFile.StartsWith(culture + "."));

                // The case-insensitive check means a culture is yielded once even though both its
                // .dic and .aff names pass through this loop.
                if (dicExists && affExists && !returnedCultures.Contains(culture, StringComparer.InvariantCultureIgnoreCase))
                {

                    returnedCultures.Add(culture);

                    yield return new SpellingDictionary(spellingDictionariesPath, culture);
                }
            }
        }
    }


    /// <summary>
    /// Pairs a culture name with the folder that holds its .dic and .aff files.
    /// </summary>
    public class SpellingDictionary
    {
        public SpellingDictionary(string spellingDictionariesPath, string culture)
        {
            SpellingDictionariesPath = spellingDictionariesPath;
            Culture = culture;
        }

        public string SpellingDictionariesPath { get; }
        public string Culture { get; }
    }
}
