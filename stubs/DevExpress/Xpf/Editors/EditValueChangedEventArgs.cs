// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.EditValueChangedEventArgs.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>Old and new value of an editor (compile-only stand-in).</summary>
public class EditValueChangedEventArgs : RoutedEventArgs
{
    public EditValueChangedEventArgs(object oldValue, object newValue)
    {
        OldValue = oldValue;
        NewValue = newValue;
    }

    public object OldValue { get; }

    public object NewValue { get; }
}
