// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.Settings.ComboBoxEditSettings.
using System.Collections;
using System.Windows;
using System.Windows.Data;

namespace DevExpress.Xpf.Editors.Settings;

/// <summary>Combo box editor settings (compile-only stand-in).</summary>
public class ComboBoxEditSettings : BaseEditSettings
{
    public object ItemsSource { get; set; }

    public bool IsTextEditable { get; set; }

    public IValueConverter DisplayTextConverter { get; set; }

    public DataTemplate ItemTemplate { get; set; }
}
