/*
 * Tests how SpellingDictionariesService finds culture dictionaries. A culture counts only when
 * both its .dic and .aff files are present, and culture names differing only in case are reported
 * once. The first test writes empty files into the real folder beside the style assembly and
 * deletes that folder afterwards. The other tests supply file names through a filesystem stub.
 */
using CYLATRO.Wawi.Style.SpellChecker;

namespace CYLATRO.Wawi.Style.Tests
{
    public class SpellingDictionariesTests
    {
        [Fact]
        public void Discovery_FindsEachCultureWithBothFilesBesideTheProgram()
        {
            // The program's folder, not a shadow copy of the test run.
            var styleDirectory = Path.GetDirectoryName(new Uri(typeof(SpellingDictionariesService).Assembly.CodeBase).LocalPath);
            // The service must report this folder as the path of the dictionary it finds.
            var dictionaryDirectory = Path.Combine(styleDirectory, "Properties", "SpellingDictionaries");
            Directory.CreateDirectory(dictionaryDirectory);
            // Only de-DE has both files. en-US lacks its .aff, fr-FR lacks its .dic, and the .txt
            // file matches neither ending.
            foreach (var file in new[] { "de-DE.dic", "de-DE.aff", "en-US.dic", "fr-FR.aff", "liesmich.txt" })
            {
                File.WriteAllText(Path.Combine(dictionaryDirectory, file), string.Empty);
            }

            try
            {
                var dictionaries = new SpellingDictionariesService().GetAllAvailableSpellingDictionaries().ToList();

                var dictionary = Assert.Single(dictionaries);
                Assert.Equal("de-DE", dictionary.Culture);
                Assert.Equal(Path.GetFullPath(dictionaryDirectory), Path.GetFullPath(dictionary.SpellingDictionariesPath));
            }
            finally
            {
                // Deletes the folder even when an assert fails, so no files are left beside the
                // program.
                Directory.Delete(dictionaryDirectory, true);
            }
        }

        [Fact]
        public void Discovery_NamesACultureOnceWhateverTheCaseOfItsFiles()
        {
            // de-DE and DE-de name one culture, reported once under the spelling "de-DE".
            var files = new FilesystemStub("de-DE.dic", "de-DE.aff", "DE-de.dic", "DE-de.aff");

            var cultures = new SpellingDictionariesService(files).GetAllAvailableSpellingDictionaries().Select(d => d.Culture);

            Assert.Equal(["de-DE"], cultures);
        }

        [Fact]
        public void Discovery_SkipsAShortCultureWhoseDicFileIsMissing()
        {
            // "de" has only its .aff file, so only de-DE remains.
            var files = new FilesystemStub("de.aff", "de-DE.dic", "de-DE.aff");

            var cultures = new SpellingDictionariesService(files).GetAllAvailableSpellingDictionaries().Select(d => d.Culture);

            Assert.Equal(["de-DE"], cultures);
        }

        private sealed class FilesystemStub : ISpellingDictionariesFilesystemService
        {
            private readonly string[] _files;

            public FilesystemStub(params string[] files) => _files = files;

            /// <summary>
            /// Returns the folder, every name, the .dic names and the .aff names, with the endings
            /// matched regardless of case.
            /// </summary>
            public SpellingDictionaryFilesPair GetDictionaryFiles() => new(
                "dictionaries",
                [.. _files],
                [.. _files.Where(f => f.EndsWith(".dic", StringComparison.OrdinalIgnoreCase))],
                [.. _files.Where(f => f.EndsWith(".aff", StringComparison.OrdinalIgnoreCase))]);
        }
    }
}
