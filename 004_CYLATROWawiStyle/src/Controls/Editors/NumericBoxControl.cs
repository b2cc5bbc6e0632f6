using System;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using CYLATRO.Shared.Extensions;
using DataTemplate = System.Windows.DataTemplate;

namespace CYLATRO.Wawi.Style.Controls.Editors;

/// <summary>
/// The NumericBoxControl class is a user control that represents a numeric input control.
/// </summary>
[TemplatePart(Name = "PARTLayoutItem", Type = typeof(DevExpress.Xpf.LayoutControl.LayoutItem))]
[TemplatePart(Name = "PARTEdit", Type = typeof(SpinEdit))]
[System.ComponentModel.DesignTimeVisible(true)]
public class NumericBoxControl : LabeledControl
{
    /// <summary>
    /// EditValue
    /// </summary>
    public static readonly DependencyProperty EditValueProperty;

    /// <summary>
    /// IsRequired
    /// </summary>
    public static readonly DependencyProperty IsRequiredProperty;

    /// <summary>
    /// WatermarkText
    /// </summary>
    public static readonly DependencyProperty WatermarkTextProperty;

    /// <summary>
    /// IsReadonly
    /// </summary>
    public static readonly DependencyProperty IsReadonlyProperty;

    /// <summary>
    /// AmountOfDecimals
    /// </summary>
    public static readonly DependencyProperty AmountOfDecimalsProperty;

    public static readonly DependencyProperty MinValueProperty;

    public static readonly DependencyProperty MaxValueProperty;

    public static readonly DependencyProperty EditValueTypeProperty;

    /// <summary>
    /// Partname PARTEdit
    /// </summary>
    public const string PARTEdit = "PARTEdit";
    
    private SpinEdit? _editControl;

    static NumericBoxControl()
    {
        // No change callback here, so any link to the inner SpinEdit's value has to come from the
        // control template.
        EditValueProperty = DependencyProperty.Register("EditValue", typeof(object), typeof(NumericBoxControl),
            new PropertyMetadata(null));

        IsRequiredProperty = DependencyProperty.Register(nameof(IsRequired), typeof(bool), typeof(NumericBoxControl),
            new PropertyMetadata(false));

        WatermarkTextProperty = DependencyProperty.Register("WatermarkText", typeof(string), typeof(NumericBoxControl),
            new PropertyMetadata(null));

        IsReadonlyProperty = DependencyProperty.Register("IsReadonly", typeof(bool), typeof(NumericBoxControl),
            new PropertyMetadata(false));

        // The default of 0 gives the mask "f0", so whole numbers are shown until AmountOfDecimals
        // is set.
        AmountOfDecimalsProperty = DependencyProperty.Register(nameof(AmountOfDecimals), typeof(int),
            typeof(NumericBoxControl),  new PropertyMetadata(0, HandleAmountOfDecimalsChanged));

        // Null means no lower bound. The callback always pushes MinValue and MaxValue together, so
        // the SpinEdit gets the current pair.
        MinValueProperty = DependencyProperty.Register(
            nameof(MinValue), typeof(decimal?), typeof(NumericBoxControl), new PropertyMetadata(null, HandleMinValueChanged));

        // Null means no upper bound. The new value comes from the event arguments because the
        // callback runs as part of the change.
        MaxValueProperty = DependencyProperty.Register(nameof(MaxValue),
            typeof(decimal?), typeof(NumericBoxControl), new PropertyMetadata(null, HandleMaxValueChanged));

        // A null type is ignored by the callback, so the SpinEdit keeps the type it had before.
        EditValueTypeProperty = DependencyProperty.Register(nameof(EditValueType),
            typeof(Type), typeof(NumericBoxControl), new PropertyMetadata(null, HandleEditValueTypeChanged));

        DefaultStyleKeyProperty.OverrideMetadata(typeof(NumericBoxControl),
            new FrameworkPropertyMetadata(typeof(NumericBoxControl)));
    }

    /// <summary>
    /// OnApplyTemplate
    /// </summary>
    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        // Property callbacks can fire before the template exists. The Update methods therefore
        // skip a missing edit control, and the current values are replayed below once the parts
        // are found.
        _editControl = (SpinEdit?)GetTemplateChild(PARTEdit);
        _layoutItemControl = (DevExpress.Xpf.LayoutControl.LayoutItem?)GetTemplateChild(PARTLayoutItem);

        _editControl.EditValueChanged += EditControlOnEditValueChanged;

        if (LabelPosition == LabelPosition.Top)
        {
            _layoutItemControl.LabelPosition = DevExpress.Xpf.LayoutControl.LayoutItemLabelPosition.Top;
        }
        
        ChangeLabelVisibility(ShowLabel);
        // The type is applied before the decimals because UpdateAmountOfDecimals reads the
        // SpinEdit's EditValueType to decide IsFloatValue.
        UpdateEditValueType(EditValueType);
        UpdateMinMaxValues(MinValue, MaxValue);
        UpdateAmountOfDecimals(AmountOfDecimals);
    }

    /// <summary>
    /// Handles the EditValueChanged event of the EditControl.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EditValueChangedEventArgs"/> instance containing the event data.</param>
    private void EditControlOnEditValueChanged(object? sender, EditValueChangedEventArgs e)
    {
        // When no type was given, it is taken from the first non-null value. The float flag is
        // then recomputed for that type.
        if (EditValueType is null && e.NewValue is not null)
        {
            EditValueType = e.NewValue.GetType();
            UpdateAmountOfDecimals(AmountOfDecimals);
        }

        // A non-nullable type such as int cannot hold null. A cleared box is reset to the type's
        // default (0 for int), and the validation error raised by the null is removed.
        if (e.NewValue is null && EditValueType is not null
                               && !EditValueType.IsNullableType())
        {
            _editControl.EditValue = Activator.CreateInstance(EditValueType);
            _editControl.ClearError();
        }
    }

    /// <inheritdoc />
    protected override void OnPreviewMouseDoubleClick(MouseButtonEventArgs e)
    {
        base.OnPreviewMouseDoubleClick(e);
        // A double click selects the whole number so it can be overwritten in one go.
        _editControl.SelectAll();
    }

    /// <summary>
    /// Handles the event when the maximum value of the NumericBoxControl changes.
    /// </summary>
    /// <param name="d">The DependencyObject that triggered the event.</param>
    /// <param name="e">The DependencyPropertyChangedEventArgs containing the old and new values.</param>
    private static void HandleMaxValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var numericBox = (NumericBoxControl)d;
        // The new maximum is read from the event arguments, not the property, and is paired with
        // the current minimum.
        numericBox.UpdateMinMaxValues(numericBox.MinValue,(decimal?)e.NewValue);
    }

    /// <summary>
    /// Handles the event when the value of the AmountOfDecimals property in the NumericBoxControl changes.
    /// </summary>
    /// <param name="d">The DependencyObject that triggered the event.</param>
    /// <param name="e">The DependencyPropertyChangedEventArgs containing information about the change.</param>
    private static void HandleAmountOfDecimalsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var numericBox = (NumericBoxControl)d;
        numericBox.UpdateAmountOfDecimals((int)e.NewValue);
    }
    
    /// <summary>
    /// Updates the amount of decimals for the edit control.
    /// </summary>
    /// <param name="amountOfDecimals">The amount of decimals to set.</param>
    private void UpdateAmountOfDecimals(int amountOfDecimals)
    {
        if (_editControl is not null)
        {
            // For example, 2 decimals gives the mask "f2", which shows 12.5 as 12.50.
            _editControl.Mask = $"f{amountOfDecimals}";
            // A known value type decides whether fractions are allowed. Without one, any decimals
            // above 0 turn float input on.
            _editControl.IsFloatValue = _editControl.EditValueType is not null
                ? _editControl.EditValueType.IsFloatingNumeric() : amountOfDecimals > 0;
        }
    }

    /// <summary>
    /// Handles when the 'MinValue' property of the <see cref="NumericBoxControl"/> changes.
    /// </summary>
    /// <param name="d">The DependencyObject that has changed.</param>
    /// <param name="e">The DependencyPropertyChangedEventArgs containing the change information.</param>
    private static void HandleMinValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var numericBox = (NumericBoxControl)d;
        numericBox.UpdateMinMaxValues((decimal?)e.NewValue, numericBox.MaxValue);
    }

    /// <summary>
    /// Updates the minimum and maximum values for the edit control.
    /// </summary>
    /// <param name="minValue">The minimum value to set.</param>
    /// <param name="maxValue">The maximum value to set.</param>
    private void UpdateMinMaxValues(decimal? minValue, decimal? maxValue)
    {
        if (_editControl is not null)
        {
            _editControl.MinValue = minValue;
            _editControl.MaxValue = maxValue;
        }
    }

    /// <summary>
    /// Handles changes to the EditValueType property of a dependency object.
    /// </summary>
    /// <param name="d">The dependency object.</param>
    /// <param name="e">The event data.</param>
    private static void HandleEditValueTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // Null is skipped, so clearing EditValueType never removes the type already set on the
        // SpinEdit.
        if (e.NewValue is not null)
        {
            ((NumericBoxControl)d).UpdateEditValueType((Type)e.NewValue);
        }
    }

    /// <summary>
    /// Updates the EditValueType property of the associated edit control.
    /// </summary>
    /// <param name="dataType">The new data type to update.</param>
    private void UpdateEditValueType(Type dataType)
    {
        if (_editControl is not null && dataType is not null)
        {
            _editControl.EditValueType = dataType;
        }
    }

    /// <summary>
    /// EditValueType
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public Type? EditValueType
    {
        get => (Type?) GetValue(EditValueTypeProperty);
        set => SetValue(EditValueTypeProperty, value);
    }

    /// <summary>
    /// MinValue
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public decimal? MinValue
    {
        get => (decimal?) GetValue(MinValueProperty);
        set => SetValue(MinValueProperty, value);
    }

    /// <summary>
    /// MaxValue
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public decimal? MaxValue
    {
        get => (decimal?) GetValue(MaxValueProperty);
        set => SetValue(MaxValueProperty, value);
    }

    /// <summary>
    /// Specifies the amount of decimals to be displayed.
    /// </summary>
    /// <value>
    /// The number of decimals.
    /// </value>
    [System.ComponentModel.Bindable(true)]
    public int AmountOfDecimals
    {
        get => (int) GetValue(AmountOfDecimalsProperty);
        set => SetValue(AmountOfDecimalsProperty, value);
    }


    /// <summary>
    /// Indicates whether the <see cref="NumericBoxControl"/> is in readonly mode.
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public bool IsReadonly
    {
        get => (bool)GetValue(IsReadonlyProperty);
        set => SetValue(IsReadonlyProperty, value);
    }

    /// <summary>
    ///  Gets or sets the IsRequired property.
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public bool IsRequired
    {
        get => (bool)GetValue(IsRequiredProperty);
        set => SetValue(IsRequiredProperty, value);
    }

    /// <summary>
    /// WatermarkText
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public string? WatermarkText
    {
        get => (string)GetValue(WatermarkTextProperty);
        set => SetValue(WatermarkTextProperty, value);
    }

    /// <summary>
    /// Gets or sets the EditValue property.
    /// <b>NO NULLABLE TYPE POSSIBLE! USE AMOUNTOFDECIMALS TO SET THE CORRECT VALUE!</b>
    /// </summary>
    [System.ComponentModel.Bindable(true, System.ComponentModel.BindingDirection.TwoWay)]
    public object? EditValue
    {
        get => GetValue(EditValueProperty);
        set => SetValue(EditValueProperty, value);
    }
}
