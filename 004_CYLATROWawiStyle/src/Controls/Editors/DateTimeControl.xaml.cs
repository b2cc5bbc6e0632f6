/*
 * Wraps a DevExpress DateEdit from the template as a labeled editor that switches between
 * date-only and date-and-time entry. EditMode selects a mask and style settings for the inner
 * editor. Both its change callback and OnApplyTemplate go through ApplyEditMode, which returns
 * early until the template part is known, so a mode set in XAML is applied when the template
 * loads. EditValue is registered to bind two-way by default, so a binding on it without an
 * explicit Mode also writes back to its source.
 */
using System;
using System.ComponentModel;
using System.Windows;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;

namespace CYLATRO.Wawi.Style.Controls.Editors;

[DesignTimeVisible(true)]
[TemplatePart(Name = PARTLayoutItem, Type = typeof(LayoutItem))]
[TemplatePart(Name = PARTDateEdit, Type = typeof(DateEdit))]
public class DateTimeControl : LabeledControl
{
    public const string PARTDateEdit = "PARTDateEdit";

    public static readonly DependencyProperty EditModeProperty = DependencyProperty.Register(nameof(EditMode), typeof(DateTimeControlEditMode),
        typeof(DateTimeControl), new PropertyMetadata(DateTimeControlEditMode.Date, DateTimeControlEditModeChanged));

    public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register(nameof(EditValue), typeof(object),
        typeof(DateTimeControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public static readonly DependencyProperty IsRequiredProperty =
        DependencyProperty.Register(nameof(IsRequired), typeof(bool), typeof(DateTimeControl), new PropertyMetadata(false));

    public static readonly DependencyProperty IsReadonlyProperty =
        DependencyProperty.Register(nameof(IsReadonly), typeof(bool), typeof(DateTimeControl), new PropertyMetadata(false));

    private DateEdit _dateEditControl;

    static DateTimeControl()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeControl), new FrameworkPropertyMetadata(typeof(DateTimeControl)));
    }

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        _dateEditControl = (DateEdit)GetTemplateChild(PARTDateEdit);
        _layoutItemControl = (LayoutItem)GetTemplateChild(PARTLayoutItem);
        // Only Top is pushed to the LayoutItem; for Left the LayoutItem keeps the position its
        // template gives it.
        if (LabelPosition == LabelPosition.Top)
        {
            _layoutItemControl.LabelPosition = LayoutItemLabelPosition.Top;
        }

        ChangeLabelVisibility(ShowLabel);
        ApplyEditMode();
    }

    private void ApplyEditMode()
    {
        if (_dateEditControl == null)
        {
            return;
        }

        // Only the two declared enum values are handled; any other value, such as an integer cast
        // to the enum, throws ArgumentOutOfRangeException.
        switch (EditMode)
        {
            case DateTimeControlEditMode.Date:
                ActivateDateEditMode();
                break;
            case DateTimeControlEditMode.DateAndTime:
                ActivateDateTimeEditMode();
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    private static void DateTimeControlEditModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((DateTimeControl)d).ApplyEditMode();
    }

    private void ActivateDateTimeEditMode()
    {
        // "g" is the standard general date pattern with a short time, so the editor accepts date
        // and time; it is paired with the picker style settings.
        _dateEditControl.Mask = "g";
        _dateEditControl.StyleSettings = new DateEditPickerStyleSettings();
    }

    private void ActivateDateEditMode()
    {
        // "d" is the standard short date pattern, paired with the calendar style settings, so only
        // a date is entered.
        _dateEditControl.Mask = "d";
        _dateEditControl.StyleSettings = new DateEditCalendarStyleSettings();
    }

    [Bindable(true, BindingDirection.OneWay)]
    public DateTimeControlEditMode EditMode
    {
        get => (DateTimeControlEditMode)GetValue(EditModeProperty);
        set => SetValue(EditModeProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public bool IsReadonly
    {
        get => (bool)GetValue(IsReadonlyProperty);
        set => SetValue(IsReadonlyProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public bool IsRequired
    {
        get => (bool)GetValue(IsRequiredProperty);
        set => SetValue(IsRequiredProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public object EditValue
    {
        get => GetValue(EditValueProperty);
        set => SetValue(EditValueProperty, value);
    }
}
