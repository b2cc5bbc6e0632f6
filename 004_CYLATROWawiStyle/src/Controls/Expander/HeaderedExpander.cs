/*
 * A content control with a header, whose body sits in a DevExpress DXExpander from its template.
 * IsExpanded is held as a dependency property and mirrored into the expander: once in
 * OnApplyTemplate, which covers values set before the template existed, and afterwards on every
 * change. Double-clicking the header's layout group toggles IsExpanded.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;

namespace CYLATRO.Wawi.Style.Controls.Expander;

[DesignTimeVisible(true)]
[TemplatePart(Name = PART_Header, Type = typeof(LayoutGroup))]
[TemplatePart(Name = PART_Expander, Type = typeof(DXExpander))]
public class HeaderedExpander : HeaderedContentControl
{
    private const string PART_Header = "PART_Header";
    private const string PART_Expander = "PART_Expander";

    public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register(nameof(IsExpanded), typeof(bool),
        typeof(HeaderedExpander), new PropertyMetadata(false, OnIsExpandedChanged));

    private LayoutGroup _headerLayoutGroup;
    private DXExpander _contentExpander;

    static HeaderedExpander()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(HeaderedExpander), new FrameworkPropertyMetadata(typeof(HeaderedExpander)));
    }

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        _headerLayoutGroup = GetTemplateChild(PART_Header) as LayoutGroup;
        _contentExpander = GetTemplateChild(PART_Expander) as DXExpander;
        if (_contentExpander != null)
        {
            // Copies a value set before the template was applied; later changes reach the expander
            // through the setter or the change callback.
            _contentExpander.IsExpanded = IsExpanded;
        }
        // The tunneling Preview event reaches this handler before child elements of the header can
        // mark the click as handled.
        _headerLayoutGroup.PreviewMouseLeftButtonDown += HeaderLayoutGroupOnPreviewMouseLeftButtonDown;
    }

    private void HeaderLayoutGroupOnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs mouseButtonEventArgs)
    {
        // ClickCount is 2 only on the second press of a double click; a third quick press reports
        // 3 and does not toggle.
        if (mouseButtonEventArgs.ClickCount == 2)
        {
            // Goes through the CLR setter, which updates the dependency property and pushes the
            // new value to the expander.
            IsExpanded = !IsExpanded;
        }
    }

    /// <summary>
    /// The CLR setter and the property-changed callback push the value to the expander, so a
    /// binding or style setting IsExpandedProperty also updates it.
    /// </summary>
    public bool IsExpanded
    {
        get => (bool)GetValue(IsExpandedProperty);
        set
        {
            SetValue(IsExpandedProperty, value);
            // Skipped if set before OnApplyTemplate has found PART_Expander, or if the template has
            // no such part.
            if (_contentExpander != null)
            {
                _contentExpander.IsExpanded = value;
            }
        }
    }

    private static void OnIsExpandedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var headeredExpander = (HeaderedExpander)d;
        if (headeredExpander._contentExpander != null)
        {
            headeredExpander._contentExpander.IsExpanded = (bool)e.NewValue;
        }
    }
}
