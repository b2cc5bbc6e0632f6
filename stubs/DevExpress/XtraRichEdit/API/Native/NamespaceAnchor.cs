// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.XtraRichEdit.API.Native.NamespaceAnchor.

namespace DevExpress.XtraRichEdit.API.Native;

/// <summary>Imported by 004 (SpellChecker) without a use: keeps the namespace present (compile-only stand-in).</summary>
internal static class NamespaceAnchor
{
}
