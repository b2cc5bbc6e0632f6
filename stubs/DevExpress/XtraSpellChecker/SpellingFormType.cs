// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.XtraSpellChecker.SpellingFormType.
using System.Globalization;
using System.IO;

namespace DevExpress.XtraSpellChecker;

/// <summary>Look of the spelling dialog (compile-only stand-in).</summary>
public enum SpellingFormType
{
    Outlook,
    Word
}
