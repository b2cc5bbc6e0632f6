using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using CYLATRO.Shared.Extensions;
using DataTemplate = System.Windows.DataTemplate;

namespace CYLATRO.Wawi.Style.Controls.Editors;

/// <summary>
/// Textcontrol in the application design
/// </summary>
[TemplatePart(Name = "PARTLayoutItem", Type = typeof(LayoutItem))]
[TemplatePart(Name = "PARTTextEdit", Type = typeof(ComboBoxEdit))]
[System.ComponentModel.DesignTimeVisible(true)]
public class TextBoxControl : LabeledControl
{
    /// <summary>
    /// EditValue-Property
    /// </summary>
    public static readonly DependencyProperty EditValueProperty;

    /// <summary>
    /// The IsRequired property
    /// </summary>
    public static readonly DependencyProperty IsRequiredProperty;

    /// <summary>
    /// The WatermarkText property
    /// </summary>
    public static readonly DependencyProperty WatermarkTextProperty;

    /// <summary>
    /// AutocompleteSource-Property
    /// </summary>
    public static readonly DependencyProperty AutocompleteSourceProperty;

    /// <summary>
    /// The IsReadonly property
    /// </summary>
    public static readonly DependencyProperty IsReadonlyProperty;

    /// <summary>
    /// The IsMultilineProperty property
    /// </summary>
    public static readonly DependencyProperty IsMultilineProperty;

    /// <summary>
    /// The ShowBorderProperty property
    /// </summary>
    public static readonly DependencyProperty ShowBorderProperty;

    /// <summary>
    /// The ShowLetterCounterProperty property
    /// </summary>
    public static readonly DependencyProperty ShowLetterCounterProperty;

    /// <summary>
    /// The MaxLengthProperty property.
    /// Set the Maximum characters that can be entered.
    /// </summary>
    public static readonly DependencyProperty MaxLengthProperty;

    /// <summary>
    /// The TextLengthProperty property
    /// </summary>
    public static readonly DependencyProperty TextLengthProperty;

    /// <summary>
    /// Partname PARTTextEdit
    /// </summary>
    public const string PARTTextEdit = "PARTTextEdit";

    private ComboBoxEdit? _textEditControl;

    /// <summary>
    /// Fires when the underlying text changes in a way that the TextBox will change
    /// its visual width.  This works around the fact that TextBox widget doesn't size well
    /// for dynamic text changes.
    /// </summary>
    public event EventHandler? TextSizeChanged;

    static TextBoxControl()
    {
        // Binds two-way by default, so a plain binding on EditValue writes the typed text back to
        // the source.
        EditValueProperty = DependencyProperty.Register(
            nameof(EditValue), typeof(object), typeof(TextBoxControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                HandleEditValueChanged));

        // The default of int.MaxValue leaves the length unlimited. A MaxLength attribute on the
        // bound source property takes precedence over this value.
        MaxLengthProperty = DependencyProperty.Register(nameof(MaxLength),
            typeof(int), typeof(TextBoxControl), new PropertyMetadata(int.MaxValue, HandleMaxLengthPropertyChanged));

        IsRequiredProperty = DependencyProperty.Register(nameof(IsRequired),
            typeof(bool), typeof(TextBoxControl), new PropertyMetadata(false, HandleIsRequiredChanged));

        WatermarkTextProperty = DependencyProperty.Register(
            nameof(WatermarkText), typeof(string), typeof(TextBoxControl), new PropertyMetadata(null));

        AutocompleteSourceProperty = DependencyProperty.Register(
            nameof(AutocompleteSource), typeof(IList<string>), typeof(TextBoxControl),
            new PropertyMetadata(null, HandleAutoCompleteSourceChanged));

        IsReadonlyProperty = DependencyProperty.Register(nameof(IsReadonly),
            typeof(bool), typeof(TextBoxControl), new PropertyMetadata(false));

        IsMultilineProperty = DependencyProperty.Register(
            nameof(IsMultiline), typeof(bool), typeof(TextBoxControl), new PropertyMetadata(false, HandleIsMultilineChanged));

        ShowBorderProperty =  DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(TextBoxControl),
            new PropertyMetadata(true, HandleShowBorderChanged));

        ShowLetterCounterProperty = DependencyProperty.Register(nameof(ShowLetterCounter), typeof(bool), typeof(TextBoxControl),
            new PropertyMetadata(false, HandleShowLetterCounterChanged));

        // TextLength is set internally from the current edit value and feeds the letter counter in
        // the label.
        TextLengthProperty = DependencyProperty.Register(nameof(TextLength), typeof(int), typeof(TextBoxControl),
            new PropertyMetadata(0));

        DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBoxControl),
            new FrameworkPropertyMetadata(typeof(TextBoxControl)));
    }

    /// <inheritdoc />
    protected override void SetLabelText(string? labelText)
    {
        // The label is written only while it is shown. With the counter on, the resource format
        // receives the label text and the current length.
        if (_layoutItemControl is not null && ShowLabel)
        {
            if(ShowLetterCounter)
            {
                _layoutItemControl.Label = string.Format(Properties.Resources.TextBoxControl_LetterCounter_Format, labelText, TextLength);
            }
            else
            {
                _layoutItemControl.Label = labelText;
            }
        }
    }

    /// <inheritdoc />
    protected override void OnGotFocus(RoutedEventArgs e)
    {
        base.OnGotFocus(e);

        // Focus on the outer control is passed on to the inner editor so typing goes straight into
        // it.
        _textEditControl?.Focus();
    }

    /// <inheritdoc />
    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();

        _textEditControl = (ComboBoxEdit) GetTemplateChild(PARTTextEdit);
        _layoutItemControl = (DevExpress.Xpf.LayoutControl.LayoutItem?)GetTemplateChild(PARTLayoutItem);
        
        if(LabelPosition == LabelPosition.Top)
        {
            _layoutItemControl.LabelPosition = LayoutItemLabelPosition.Top;
        }

        _textEditControl.EditValueChanged += InnerTextBoxSyncronizeValue;
        // The size limits are copied once here. OnPropertyChanged keeps them in step afterwards.
        _textEditControl.MinHeight = MinHeight;
        _textEditControl.MinWidth = MinWidth;
        _textEditControl.MaxHeight = MaxHeight;
        _textEditControl.MaxWidth = MaxWidth;

        // The value is applied first so TextLength is current when the label text is built on the
        // next line.
        ChangeEditValue(EditValue);
        SetLabelText(Label);
        ChangeLabelVisibility(ShowLabel);
        // The length limit is resolved from the bound property's MaxLength attribute when there is
        // one, otherwise MaxLength is used.
        ChangeMaxLength(GetMaxLengthValueOfBoundEditValueProperty());
        ChangeIsMultilineMode(IsMultiline);
        ChangeShowBorder(ShowBorder);
        ChangeAutoCompleteSource(AutocompleteSource);
        ChangeTextLength(TextLength);

        // The combo box buttons are hidden so the editor looks like a plain text box. Autocomplete
        // still works through typing.
        _textEditControl.Buttons.ForEach(btn => btn.Visibility = Visibility.Collapsed);
    }

    /// <summary>
    /// Handles the event when the value of the ShowLetterCounter property changes in the TextBoxControl.
    /// </summary>
    /// <param name="d">The DependencyObject on which the property has changed.</param>
    /// <param name="e">The DependencyPropertyChangedEventArgs containing the old and new values of the property.</param>
    private static void HandleShowLetterCounterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var textBox = (TextBoxControl) d;
        textBox.ChangeTextLength(textBox.TextLength);
    }

    /// <summary>
    /// This method is called when the IsRequired property of the TextBoxControl changes.
    /// </summary>
    /// <param name="d">The DependencyObject on which the property changed.</param>
    /// <param name="e">The DependencyPropertyChangedEventArgs containing the change information.</param>
    private static void HandleIsRequiredChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((TextBoxControl)d).RaiseTextSizeChanged();
    }

    /// <summary>
    /// Handles the EditValueChanged event of the inner TextBox control.
    /// </summary>
    /// <param name="sender">The inner TextBox control.</param>
    /// <param name="e">The event arguments.</param>
    private void InnerTextBoxSyncronizeValue(object? sender, EditValueChangedEventArgs e)
    {
        // This is a reference comparison on object. Setting EditValue writes back into the inner
        // editor through ChangeEditValue, and the check stops repeated assignments of the same
        // instance.
        if (e.NewValue != EditValue)
        {
            EditValue = e.NewValue;
        }
    }

    /// <summary>
    /// Handles the event when the value of the ShowBorder property changes in the TextBoxControl.
    /// </summary>
    /// <param name="d">The DependencyObject on which the property changed.</param>
    /// <param name="e">The event arguments.</param>
    private static void HandleShowBorderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((TextBoxControl)d).ChangeShowBorder((bool)e.NewValue);
    }

    /// <summary>
    /// Handles the event when the MaxLength property of the TextBoxControl is changed.
    /// </summary>
    /// <param name="d">The DependencyObject whose property has changed.</param>
    /// <param name="e">The event arguments containing the old and new property values.</param>
    private static void HandleMaxLengthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var textBox = (TextBoxControl)d;
        textBox.ChangeMaxLength((int)e.NewValue);
    }

    /// <summary>
    /// Changes the maximum length of an <see cref="ComboBoxEdit"/> control.
    /// </summary>
    /// <param name="maxLength">The new maximum length to be set.</param>
    private void ChangeMaxLength(int maxLength)
    {
        // The assignment is skipped when the limit is unchanged, since ChangeEditValue calls this
        // on every value change.
        if (_textEditControl is not null && _textEditControl.MaxLength != maxLength)
        {
            _textEditControl.MaxLength = maxLength;
        }
    }

    /// <summary>
    /// Invoked whenever the effective value of any dependency property on this <see cref="FrameworkElement" /> has been updated. The specific dependency property that changed is reported in the event data.
    /// </summary>
    /// <param name="e">Event data that will contain the dependency property identifier of interest, the property metadata for the type, and original and new values.</param>
    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        // Size limits set after the template is applied are forwarded here. Limits set earlier are
        // copied in OnApplyTemplate.
        if (_textEditControl is not null && e.Property == MaxWidthProperty)
        {
            _textEditControl.MaxWidth = MaxWidth;
        }
        
        if (_textEditControl is not null && e.Property == MaxHeightProperty)
        {
            _textEditControl.MaxHeight = MaxHeight;
        }

        if (_textEditControl is not null && e.Property == MinWidthProperty)
        {
            _textEditControl.MinWidth = MinWidth;
        }

        if (_textEditControl is not null && e.Property == MinHeightProperty)
        {
            _textEditControl.MinHeight = MinHeight;
        }

        base.OnPropertyChanged(e);
    }

    /// <summary>
    /// Gets the value for the "MaxLength" of the bound EditValue property.
    /// </summary>
    /// <returns>The value for the "MaxLength" of the bound EditValue property.</returns>
    private int GetMaxLengthValueOfBoundEditValueProperty()
    {
        // For example, a bound property marked [MaxLength(50)] yields 50. No binding, an
        // unresolved source, or an unknown property falls back to MaxLength.
        BindingExpression? bindingExpression = GetBindingExpression(EditValueProperty);

        if (bindingExpression == null)
        {
            return MaxLength;
        }

        object? resolvedSource = bindingExpression.ResolvedSource;
        string resolvedSourcePropertyName = bindingExpression.ResolvedSourcePropertyName;

        if (resolvedSource == null)
        {
            return MaxLength;
        }

        // The lookup is by the last property name of the binding path on the resolved source
        // object.
        var propInfo = resolvedSource.GetType().GetProperty(resolvedSourcePropertyName);

        if(propInfo is null)
        {
            return MaxLength;
        }

        return propInfo.GetCustomAttributeValueOrDefault<System.ComponentModel.DataAnnotations.MaxLengthAttribute, int>(
            gc => gc.Length, MaxLength);
    }

    /// <summary>
    /// Handles the event when the EditValue property is changed in the TextBoxControl.
    /// </summary>
    /// <param name="d">The DependencyObject on which the event occurred.</param>
    /// <param name="e">The event data.</param>
    private static void HandleEditValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is TextBoxControl textBoxControl)
        {
            textBoxControl.ChangeEditValue(e.NewValue);
        }
    }

    /// <summary>
    /// Changes the edit value of the text box control.
    /// </summary>
    /// <param name="newValue">The new value to be set.</param>
    private void ChangeEditValue(object? newValue)
    {
        if (_textEditControl is not null)
        {
            _textEditControl.EditValue = newValue;
        }

        // The limit is resolved again on each value change because the binding source may resolve
        // only after the template is applied.
        ChangeMaxLength(GetMaxLengthValueOfBoundEditValueProperty());
        // Values that are not strings, including null, count as length 0.
        ChangeTextLength(newValue is string editValueAsText ? editValueAsText.Length : 0);
    }

    /// <summary>
    /// Changes the text length and updates the label text if necessary.
    /// </summary>
    /// <param name="textLength">The new text length.</param>
    private void ChangeTextLength(int textLength)
    {
        TextLength = textLength;
        // The label is rebuilt only when the counter is shown. TextSizeChanged is raised in every
        // case.
        if(ShowLetterCounter)
        {
            SetLabelText(Label);
        }
        RaiseTextSizeChanged();
    }

    /// <summary>
    /// Handles the event when the <see cref="AutocompleteSource"/> property is changed.
    /// </summary>
    /// <param name="d">The <see cref="DependencyObject"/> that the event occurred on.</param>
    /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> containing the event data.</param>
    private static void HandleAutoCompleteSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((TextBoxControl) d).ChangeAutoCompleteSource((IList<string>) e.NewValue);
    }

    /// <summary>
    /// Changes the source for autocomplete feature in the TextEditControl.
    /// </summary>
    /// <param name="autoCompleteSource">The list of strings to be used as the autocomplete source.</param>
    private void ChangeAutoCompleteSource(IList<string>? autoCompleteSource)
    {
        if (_textEditControl is not null)
        {
            // A null source turns off every autocomplete feature and clears the items, so the box
            // behaves as free text.
            if (autoCompleteSource is null)
            {
                _textEditControl.AutoComplete = false;
                _textEditControl.ImmediatePopup = false;
                _textEditControl.IncrementalFiltering = false;
                _textEditControl.ItemsSource = null;
            }
            else
            {
                _textEditControl.AutoComplete = true;
                _textEditControl.ImmediatePopup = true;
                _textEditControl.IncrementalFiltering = true;
                _textEditControl.ItemsSource = autoCompleteSource;
            }
        }
    }

    /// <summary>
    /// Handles the event when the IsMultiline property of the TextBoxControl changes.
    /// </summary>
    /// <param name="d">The DependencyObject on which the property changed.</param>
    /// <param name="e">The DependencyPropertyChangedEventArgs containing the change information.</param>
    private static void HandleIsMultilineChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((TextBoxControl)d).ChangeIsMultilineMode((bool)e.NewValue);
    }

    /// <summary>
    /// Changes the multiline mode of the TextEditControl.
    /// </summary>
    /// <param name="isMultiline">A boolean value indicating whether the multiline mode should be enabled or disabled.</param>
    private void ChangeIsMultilineMode(bool isMultiline)
    {
        if (_textEditControl is not null)
        {
            _textEditControl.AcceptsReturn = isMultiline;
            _textEditControl.TextWrapping = isMultiline ? TextWrapping.Wrap : TextWrapping.NoWrap;
            // Printed output wraps the same way as on screen.
            _textEditControl.PrintTextWrapping = isMultiline ? TextWrapping.Wrap : TextWrapping.NoWrap;
        }
    }

    /// <summary>
    /// Changes the visibility and style of the border of the text box.
    /// </summary>
    /// <param name="showBorder">If true, the border will be shown; otherwise, it will be hidden.</param>
    private void ChangeShowBorder(bool showBorder)
    {
        if (_textEditControl is not null)
        {
            _textEditControl.ShowBorder = showBorder;
        }
    }

    /// <summary>
    /// Raises the TextSizeChanged event to indicate that the size of the text in the TextBox control has changed.
    /// </summary>
    protected virtual void RaiseTextSizeChanged()
    {
        TextSizeChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// The caret index for this TextBox
    /// </summary>
    [System.ComponentModel.Bindable(false)]
    public int CaretIndex
    {
        // Returns 0 until the template has been applied.
        get => _textEditControl is null ? 0 : _textEditControl.CaretIndex;
        set
        {
            if (_textEditControl is not null)
            {
                _textEditControl.CaretIndex = value;
            }
        }
    }

    /// <summary>
    /// Returns the length of text in the TextBox control.
    /// </summary>
    /// <returns>The length of text in the TextBox control.</returns>
    [System.ComponentModel.Bindable(false)]
    public int TextLength
    {
        get => (int) GetValue(TextLengthProperty);
        set => SetValue(TextLengthProperty, value);
    }

    /// <summary>
    ///  Gets or sets the IsReadonly property.
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public bool IsReadonly
    {
        get => (bool)GetValue(IsReadonlyProperty);
        set => SetValue(IsReadonlyProperty, value);
    }

    /// <summary>
    ///  Gets or sets the AutocompleteSource property.
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public IList<string>? AutocompleteSource
    {
        get => (IList<string>) GetValue(AutocompleteSourceProperty);
        set => SetValue(AutocompleteSourceProperty, value);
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
    ///  Gets or sets the MaxLength property.
    ///  Set the Maximum characters that can be entered.
    /// </summary>
    [System.ComponentModel.Bindable(true, System.ComponentModel.BindingDirection.TwoWay)]
    public int MaxLength
    {
        get => (int)GetValue(MaxLengthProperty);
        set => SetValue(MaxLengthProperty, value);
    }
    
    /// <summary>
    ///  Gets or sets the WatermarkText property.
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public string WatermarkText {
        get => (string)GetValue(WatermarkTextProperty);
        set => SetValue(WatermarkTextProperty, value);
    }

    /// <summary>
    ///  The text value.
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public object? EditValue
    {
        get => GetValue(EditValueProperty);
        set => SetValue(EditValueProperty, value);
    }
    
    /// <summary>
    /// Gets or sets whether the TextBox has multilineOptions.
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public bool IsMultiline
    {
        get => (bool)GetValue(IsMultilineProperty);
        set => SetValue(IsMultilineProperty, value);
    }

    /// <summary>
    ///  Determines the visibility of the border.
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public bool ShowBorder
    {
        // Falls back to false if the stored value is not a bool.
        get => (bool?)GetValue(ShowBorderProperty) ?? false;
        set => SetValue(ShowBorderProperty, value);
    }
    /// <summary>
    ///  Determines whether the letter counter is shown in the label.
    /// </summary>
    [System.ComponentModel.Bindable(true)]
    public bool ShowLetterCounter
    {
        get => (bool?)GetValue(ShowLetterCounterProperty) ?? false;
        set => SetValue(ShowLetterCounterProperty, value);
    }
}
