// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.SpellChecker.RichEditSpellChecker.
using System.Globalization;
using System.IO;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraSpellChecker;

namespace DevExpress.Xpf.SpellChecker;

/// <summary>Spell checking of a rich text editor: a behaviour (compile-only stand-in).</summary>
public class RichEditSpellChecker : DevExpress.Mvvm.UI.Interactivity.Behavior<RichEditControl>
{
    public CultureInfo Culture { get; set; }

    public bool CheckAsYouType { get; set; }

    public SpellingFormType SpellingFormType { get; set; }

    public List<HunspellDictionary> Dictionaries { get; } = new();
}
