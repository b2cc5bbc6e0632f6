// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.CustomItem.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>An extra entry of a look-up list (compile-only stand-in).</summary>
public class CustomItem
{
    public string DisplayText { get; set; }
}
