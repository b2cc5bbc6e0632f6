// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.HighlightedTextCriteria.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>How highlighted text is matched (compile-only stand-in).</summary>
public enum HighlightedTextCriteria
{
    StartsWith,
    Contains
}
