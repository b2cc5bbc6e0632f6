// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.EditorPlacement.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>Where an editor shows a button (compile-only stand-in).</summary>
public enum EditorPlacement
{
    None,
    EditBox,
    Popup
}
