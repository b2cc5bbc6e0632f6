// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.CustomDisplayTextEventArgs.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>The text an editor is about to show for its value (compile-only stand-in).</summary>
public class CustomDisplayTextEventArgs : EventArgs
{
    public CustomDisplayTextEventArgs(object value, string displayText)
    {
        Value = value;
        DisplayText = displayText;
    }

    public object Value { get; }

    public string DisplayText { get; set; }

    public bool Handled { get; set; }
}
