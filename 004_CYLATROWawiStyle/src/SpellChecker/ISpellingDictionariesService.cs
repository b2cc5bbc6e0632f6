/*
 * Declares a service that lists every spelling dictionary it can supply.
 */
using System.Collections.Generic;

namespace CYLATRO.Wawi.Style.SpellChecker
{
    public interface ISpellingDictionariesService
    {
        IEnumerable<SpellingDictionary> GetAllAvailableSpellingDictionaries();
    }
}
