// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.LayoutControl.LayoutGroup.
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl;

/// <summary>A group of layout items: a stacking Panel (compile-only stand-in).</summary>
public class LayoutGroup : StackPanel
{
    public static readonly DependencyProperty HeaderProperty =
        DependencyProperty.Register(nameof(Header), typeof(object), typeof(LayoutGroup), new PropertyMetadata(null));

    public static readonly DependencyProperty HeaderTemplateProperty =
        DependencyProperty.Register(nameof(HeaderTemplate), typeof(DataTemplate), typeof(LayoutGroup), new PropertyMetadata(null));

    /// <summary>
    /// Header, View and IsItemLabelsAlignmentScope are only stored, and children just stack;
    /// DevExpress draws the header, a box or tabs by View, and aligns item labels.
    /// </summary>
    public static readonly DependencyProperty ViewProperty =
        DependencyProperty.Register(nameof(View), typeof(LayoutGroupView), typeof(LayoutGroup), new PropertyMetadata(LayoutGroupView.Group));

    public static readonly DependencyProperty IsItemLabelsAlignmentScopeProperty =
        DependencyProperty.Register(nameof(IsItemLabelsAlignmentScope), typeof(bool), typeof(LayoutGroup), new PropertyMetadata(false));

    public LayoutGroup()
    {
        Unloaded += (_, _) => OnUnloaded();
    }

    public object Header
    {
        get => GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }

    public DataTemplate HeaderTemplate
    {
        get => (DataTemplate)GetValue(HeaderTemplateProperty);
        set => SetValue(HeaderTemplateProperty, value);
    }

    public LayoutGroupView View
    {
        get => (LayoutGroupView)GetValue(ViewProperty);
        set => SetValue(ViewProperty, value);
    }

    public bool IsItemLabelsAlignmentScope
    {
        get => (bool)GetValue(IsItemLabelsAlignmentScopeProperty);
        set => SetValue(IsItemLabelsAlignmentScopeProperty, value);
    }

    public FrameworkElements GetLogicalChildren(bool visibleOnly) =>
        new(Children.OfType<FrameworkElement>().Where(e => !visibleOnly || e.Visibility == Visibility.Visible));

    protected virtual void OnUnloaded()
    {
    }

    protected virtual Size OnArrange(Rect bounds) => base.ArrangeOverride(bounds.Size);

    protected sealed override Size ArrangeOverride(Size arrangeSize) => OnArrange(new Rect(arrangeSize));
}
