// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Core.Native.NamespaceAnchor.

namespace DevExpress.Xpf.Core.Native;

/// <summary>Imported by 004 without a use: keeps the namespace present (compile-only stand-in).</summary>
internal static class NamespaceAnchor
{
}
