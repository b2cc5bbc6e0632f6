// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Core.DXExpander.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core;

/// <summary>An expandable content host (compile-only stand-in).</summary>
public class DXExpander : ContentControl
{
    public static readonly DependencyProperty IsExpandedProperty =
        DependencyProperty.Register(nameof(IsExpanded), typeof(bool), typeof(DXExpander), new PropertyMetadata(true));

    public bool IsExpanded
    {
        get => (bool)GetValue(IsExpandedProperty);
        set => SetValue(IsExpandedProperty, value);
    }
}
