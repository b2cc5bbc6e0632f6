/*
 * Loads a Hunspell dictionary for each culture reported by the dictionaries service and keeps the
 * loaded dictionaries in a static, process-wide cache. PreBuildSpellDictionary can fill the cache
 * ahead of time with any service. Otherwise GetSpellCheckingEngines fills it on first use with the
 * instance's own service. Whichever call fills the cache first decides its contents.
 */
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Xpf.SpellChecker;
using CYLATRO.Wawi.Style.SpellChecker;
using DevExpress.XtraSpellChecker;
using System.Globalization;

namespace CYLATRO.Wawi.Style.SpellChecker
{
    public sealed class SpellCheckingService
    {
        private readonly ISpellingDictionariesService _spellingDictionaryService;
        /// <summary>
        /// Static, so it is shared by all instances; once assigned, it is never rebuilt or cleared.
        /// </summary>
        private static IList<HunspellDictionary> _cachedDictionaries;

        /// <summary>
        /// Defaults to reading dictionaries from the file system next to the assembly.
        /// </summary>
        public SpellCheckingService() : this(new SpellingDictionariesService())
        {
        }

        public SpellCheckingService(ISpellingDictionariesService spellingDictionaryService)
        {
            this._spellingDictionaryService = spellingDictionaryService;
        }

        public static void PreBuildSpellDictionary(ISpellingDictionariesService spellingDictionaryService)
        {
            // Returns at once if the cache is already set, so a later call with a different
            // service has no effect.
            if (_cachedDictionaries != null) return;

            _cachedDictionaries = new List<HunspellDictionary>();

            foreach (var spellingDictionary in spellingDictionaryService.GetAllAvailableSpellingDictionaries())
            {
                var spellingDictionariesPath = spellingDictionary.SpellingDictionariesPath;
                // For path "D" and culture "de-DE", this loads D/de-DE.dic with D/de-DE.aff; an
                // unknown culture name makes the CultureInfo constructor throw.
                var dictionary = new HunspellDictionary
                {
                    DictionaryPath = Path.Combine(spellingDictionariesPath, spellingDictionary.Culture + ".dic"),
                    GrammarPath = Path.Combine(spellingDictionariesPath, spellingDictionary.Culture + ".aff"),
                    Culture = new CultureInfo(spellingDictionary.Culture)

                };

                dictionary.Load();
                _cachedDictionaries.Add(dictionary);
            }
        }

        /// <summary>
        /// Lazy iterator: each enumeration creates new checker instances, but each one wraps the
        /// same cached dictionary object.
        /// </summary>
        public IEnumerable<RichEditSpellChecker> GetSpellCheckingEngines()
        {
            if (_cachedDictionaries == null)
            {
                PreBuildSpellDictionary(this._spellingDictionaryService);
            }

            if (_cachedDictionaries == null) yield break;

            foreach (var spellingDictionary in _cachedDictionaries)
            {
                // Enables check-as-you-type with the Word-style spelling form, one checker per
                // culture.
                var attachedTextBoxSpellChecker = new RichEditSpellChecker
                {
                    Culture = spellingDictionary.Culture,
                    CheckAsYouType = true,
                    SpellingFormType = SpellingFormType.Word
                };

                attachedTextBoxSpellChecker.Dictionaries.Add(spellingDictionary);

                yield return attachedTextBoxSpellChecker;
            }
        }
    }
}
