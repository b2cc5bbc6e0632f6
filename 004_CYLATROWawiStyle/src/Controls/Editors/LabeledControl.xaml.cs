/*
 * Base class for the labeled editors. It holds the LayoutItem template part, which subclasses
 * store in the protected field from their OnApplyTemplate, and forwards Label and ShowLabel to it.
 * Hiding the label swaps the LayoutItem's label style for the NoLabelItemStyle resource and
 * remembers the previous style, which is put back when the label is shown again. Both change
 * callbacks do nothing until the field is set, so the combo-box and date subclasses call
 * ChangeLabelVisibility after storing the part to apply an earlier ShowLabel value.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;
using CYLATRO.Framework.UI.WPF.Behaviors;

namespace CYLATRO.Wawi.Style.Controls.Editors;

[TemplatePart(Name = PARTLayoutItem, Type = typeof(LayoutItem))]
public abstract class LabeledControl : Control, IHasLabel
{
    public const string PARTLayoutItem = "PARTLayoutItem";

    /// <summary>
    /// Gets or sets if the label should be visible.
    /// </summary>
    public static readonly DependencyProperty ShowLabelProperty = DependencyProperty.Register(nameof(ShowLabel), typeof(bool), typeof(LabeledControl),
        new PropertyMetadata(true, HandleShowLabelChanged));

    /// <summary>
    /// Gets or sets the label of the control.
    /// </summary>
    public static readonly DependencyProperty LabelProperty = DependencyProperty.Register(nameof(Label), typeof(string), typeof(LabeledControl),
        new PropertyMetadata(null, HandleLabelChanged));

    public static readonly DependencyProperty LabelPositionProperty = DependencyProperty.Register(nameof(LabelPosition), typeof(LabelPosition),
        typeof(LabeledControl), new PropertyMetadata(LabelPosition.Left));

    protected LayoutItem _layoutItemControl;
    private System.Windows.Style _originalLabelStyle;
    private System.Windows.Style _emptyLabelStyle;

    private static void HandleLabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var control = d as LabeledControl;
        control?.SetLabelText(e.NewValue as string);
    }

    protected virtual void SetLabelText(string labelText)
    {
        // Text is pushed only while ShowLabel is true; text set while the label is hidden stays
        // only in the Label property.
        if (_layoutItemControl != null && ShowLabel)
        {
            _layoutItemControl.Label = labelText;
        }
    }

    private static void HandleShowLabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var control = (LabeledControl)d;
        var visible = (bool)e.NewValue;
        control.ChangeLabelVisibility(visible);
    }

    protected void ChangeLabelVisibility(bool visible)
    {
        // Looked up lazily on first use, and looked up again on each call for as long as
        // TryFindResource finds nothing and returns null.
        if (_emptyLabelStyle == null)
        {
            _emptyLabelStyle = (System.Windows.Style)TryFindResource("NoLabelItemStyle");
        }

        if (_layoutItemControl == null)
        {
            return;
        }

        if (!visible)
        {
            // Stops the saved style from being overwritten by the empty one when the label is
            // hidden twice, for example when ShowLabel is false and OnApplyTemplate then calls
            // this with false again.
            if (_layoutItemControl.LabelStyle != _emptyLabelStyle)
            {
                _originalLabelStyle = _layoutItemControl.LabelStyle;
            }
        }

        _layoutItemControl.LabelStyle = visible ? _originalLabelStyle : _emptyLabelStyle;
    }

    [Bindable(true, BindingDirection.OneWay)]
    public LabelPosition LabelPosition
    {
        get => (LabelPosition)GetValue(LabelPositionProperty);
        set => SetValue(LabelPositionProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public bool ShowLabel
    {
        get => (bool)GetValue(ShowLabelProperty);
        set => SetValue(ShowLabelProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    /// <summary>
    /// Exposes the stored part through IHasLabel; it is null until a subclass's OnApplyTemplate
    /// sets it.
    /// </summary>
    LayoutItem IHasLabel.LayoutItemControl => _layoutItemControl;

    protected LabeledControl()
    {

    }
}
