// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.LayoutControl.LayoutItem.
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl;

/// <summary>A labelled element of a layout (compile-only stand-in).</summary>
public class LayoutItem : ContentControl
{
    /// <summary>
    /// Label and its template, style and position are only stored and never shown; DevExpress draws
    /// the label to the left of or above the content.
    /// </summary>
    public static readonly DependencyProperty LabelProperty =
        DependencyProperty.Register(nameof(Label), typeof(object), typeof(LayoutItem), new PropertyMetadata(null));

    public static readonly DependencyProperty LabelTemplateProperty =
        DependencyProperty.Register(nameof(LabelTemplate), typeof(DataTemplate), typeof(LayoutItem), new PropertyMetadata(null));

    public static readonly DependencyProperty LabelStyleProperty =
        DependencyProperty.Register(nameof(LabelStyle), typeof(Style), typeof(LayoutItem), new PropertyMetadata(null));

    public static readonly DependencyProperty LabelPositionProperty =
        DependencyProperty.Register(nameof(LabelPosition), typeof(LayoutItemLabelPosition), typeof(LayoutItem), new PropertyMetadata(LayoutItemLabelPosition.Left));

    public object Label
    {
        get => GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    public DataTemplate LabelTemplate
    {
        get => (DataTemplate)GetValue(LabelTemplateProperty);
        set => SetValue(LabelTemplateProperty, value);
    }

    public Style LabelStyle
    {
        get => (Style)GetValue(LabelStyleProperty);
        set => SetValue(LabelStyleProperty, value);
    }

    public LayoutItemLabelPosition LabelPosition
    {
        get => (LayoutItemLabelPosition)GetValue(LabelPositionProperty);
        set => SetValue(LabelPositionProperty, value);
    }
}
