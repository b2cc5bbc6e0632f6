/*
 * Declares a service that supplies the spelling dictionary file pair.
 */
namespace CYLATRO.Wawi.Style.SpellChecker
{
    public interface ISpellingDictionariesFilesystemService
    {
        SpellingDictionaryFilesPair GetDictionaryFiles();
    }
}
