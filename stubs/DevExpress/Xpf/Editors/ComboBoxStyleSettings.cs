// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.ComboBoxStyleSettings.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>Style settings of a combo box (compile-only stand-in).</summary>
public class ComboBoxStyleSettings : BaseEditStyleSettings
{
    protected virtual IEnumerable<CustomItem> GetCustomItems(LookUpEditBase editor) => Enumerable.Empty<CustomItem>();
}
