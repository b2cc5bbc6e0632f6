// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.EditMode.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>Whether an editor stands alone or sits in a cell (compile-only stand-in).</summary>
public enum EditMode
{
    Standalone,
    InplaceActive,
    InplaceInactive
}
