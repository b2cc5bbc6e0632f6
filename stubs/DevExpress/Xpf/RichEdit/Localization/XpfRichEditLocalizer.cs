// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.RichEdit.Localization.XpfRichEditLocalizer.

namespace DevExpress.Xpf.RichEdit.Localization;

/// <summary>Texts of the rich text editor (compile-only stand-in: answers the id's name).</summary>
public static class XpfRichEditLocalizer
{
    public static string GetString(DevExpress.Xpf.RichEdit.RichEditControlStringId id) => id.ToString();
}
