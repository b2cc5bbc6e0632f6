// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.XtraSpellChecker.HunspellDictionary.
using System.Globalization;
using System.IO;

namespace DevExpress.XtraSpellChecker;

/// <summary>A Hunspell dictionary (.dic + .aff) (compile-only stand-in).</summary>
public class HunspellDictionary
{
    public string DictionaryPath { get; set; }

    public string GrammarPath { get; set; }

    public CultureInfo Culture { get; set; }

    public bool Loaded { get; private set; }

    public void Load() => Loaded = File.Exists(DictionaryPath) && File.Exists(GrammarPath);
}
