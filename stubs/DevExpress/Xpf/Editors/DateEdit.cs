// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.DateEdit.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>A date editor (compile-only stand-in).</summary>
public class DateEdit : PopupBaseEdit
{
    public static readonly DependencyProperty DateTimeProperty =
        DependencyProperty.Register(nameof(DateTime), typeof(DateTime), typeof(DateEdit), new PropertyMetadata(default(DateTime)));

    public DateTime DateTime
    {
        get => (DateTime)GetValue(DateTimeProperty);
        set => SetValue(DateTimeProperty, value);
    }
}
