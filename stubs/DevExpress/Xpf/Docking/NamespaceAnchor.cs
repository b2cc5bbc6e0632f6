// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Docking.NamespaceAnchor.

namespace DevExpress.Xpf.Docking;

/// <summary>Imported by 002 (AbrechnungViewModel) without a use: keeps the namespace present (compile-only stand-in).</summary>
internal static class NamespaceAnchor
{
}
