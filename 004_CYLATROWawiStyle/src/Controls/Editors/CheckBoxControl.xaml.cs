/*
 * Wraps a DevExpress CheckEdit and a LayoutItem from the control's template as a labeled boolean
 * editor. EditValue is the settable value, and its change callback copies each new value into the
 * read-only IsChecked, so bindings and templates can read IsChecked but only EditValue changes it.
 * OnApplyTemplate fetches both template parts and stores the LayoutItem in the field shared with
 * LabeledControl.
 */
using System.ComponentModel;
using System.Windows;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;

namespace CYLATRO.Wawi.Style.Controls.Editors;

[DesignTimeVisible(true)]
[TemplatePart(Name = PARTLayoutItem, Type = typeof(LayoutItem))]
[TemplatePart(Name = PARTCheckEdit, Type = typeof(CheckEdit))]
public class CheckBoxControl : LabeledControl
{
    public const string PARTCheckEdit = "PARTCheckEdit";

    public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register(nameof(EditValue), typeof(bool), typeof(CheckBoxControl),
        new PropertyMetadata(false, EditValuePropertyChangedCallback));

    public static readonly DependencyProperty ContentProperty = DependencyProperty.Register(nameof(Content), typeof(object), typeof(CheckBoxControl),
        new PropertyMetadata(null));

    /// <summary>
    /// Registered read-only, so only code holding this key can write the value; here that is the
    /// private IsChecked setter, and other code can only read IsCheckedProperty.
    /// </summary>
    private static readonly DependencyPropertyKey IsCheckedPropertyKey =
        DependencyProperty.RegisterReadOnly(nameof(IsChecked), typeof(bool), typeof(CheckBoxControl), new PropertyMetadata(false));

    public static readonly DependencyProperty IsCheckedProperty = IsCheckedPropertyKey.DependencyProperty;

    private CheckEdit _checkEditControl;

    static CheckBoxControl()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(CheckBoxControl), new FrameworkPropertyMetadata(typeof(CheckBoxControl)));
    }

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        // Uses as, so a missing or differently typed part leaves the field null instead of
        // throwing, unlike the direct cast on the next line.
        _checkEditControl = GetTemplateChild(PARTCheckEdit) as CheckEdit;
        _layoutItemControl = (LayoutItem)GetTemplateChild(PARTLayoutItem);
    }

    /// <summary>
    /// Runs only when EditValue actually changes; setting EditValue from false to true sets
    /// IsChecked to true.
    /// </summary>
    private static void EditValuePropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        (d as CheckBoxControl).IsChecked = (bool)e.NewValue;
    }

    [Bindable(true, BindingDirection.OneWay)]
    public bool IsChecked
    {
        get => (bool)GetValue(IsCheckedProperty);
        private set => SetValue(IsCheckedPropertyKey, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public object Content
    {
        get => GetValue(ContentProperty);
        set => SetValue(ContentProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public bool EditValue
    {
        get => (bool)GetValue(EditValueProperty);
        set => SetValue(EditValueProperty, value);
    }
}
