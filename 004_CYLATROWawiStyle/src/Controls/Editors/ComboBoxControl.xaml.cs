/*
 * Builds a labeled combo-box editor around a DevExpress ComboBoxEdit taken from the control's
 * template. DisplayMember, ItemTemplate and ItemTemplateSelector have change callbacks that all go
 * through one shared method. The AllowNullValue callback switches null input, and the
 * NullValueText callback sets the editor's style settings. Each forwarding method does nothing
 * while the template part is still unknown, so OnApplyTemplate replays them all with the current
 * values once the parts are found, and values set earlier in XAML still take effect. The other
 * dependency properties have no callback in this class.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.LayoutControl.Native;
using CYLATRO.Wawi.Style.AttachedProperties;

namespace CYLATRO.Wawi.Style.Controls.Editors;

[DesignTimeVisible(true)]
[TemplatePart(Name = PARTLayoutItem, Type = typeof(LayoutItem))]
[TemplatePart(Name = PARTComboBoxEdit, Type = typeof(ComboBoxEdit))]
public class ComboBoxControl : LabeledControl
{
    public const string PARTComboBoxEdit = "PARTComboBoxEdit";

    /// <summary>
    /// Its change callback is HandleWatermarkTextChanged, so NullValueText, not WatermarkText, is
    /// what sets the editor's null-value text.
    /// </summary>
    public static readonly DependencyProperty NullValueTextProperty = DependencyProperty.Register(
        nameof(NullValueText), typeof(string), typeof(ComboBoxControl),
        new PropertyMetadata(null, HandleWatermarkTextChanged));

    public static readonly DependencyProperty IsReadonlyProperty = DependencyProperty.Register(nameof(IsReadonly), typeof(bool),
        typeof(ComboBoxControl), new PropertyMetadata(false));

    public static readonly DependencyProperty EditValueProperty =
        DependencyProperty.Register(nameof(EditValue), typeof(object), typeof(ComboBoxControl), new PropertyMetadata(default(object)));

    public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register(nameof(ItemsSource), typeof(object), typeof(ComboBoxControl), new PropertyMetadata(default(object)));

    public static readonly DependencyProperty IsRequiredProperty =
        DependencyProperty.Register(nameof(IsRequired), typeof(bool), typeof(ComboBoxControl), new PropertyMetadata(false));

    public static readonly DependencyProperty ItemTemplateProperty =
        DependencyProperty.Register(nameof(ItemTemplate), typeof(DataTemplate), typeof(ComboBoxControl),
            new PropertyMetadata(null, HandleItemTemplateChanged));

    public static readonly DependencyProperty ItemTemplateSelectorProperty = DependencyProperty.Register(
        nameof(ItemTemplateSelector), typeof(DataTemplateSelector), typeof(ComboBoxControl),
        new PropertyMetadata(null, HandleItemTemplateSelectorChanged));

    public static readonly DependencyProperty WatermarkTextProperty =
        DependencyProperty.Register(nameof(WatermarkText), typeof(string), typeof(ComboBoxControl), new PropertyMetadata(default(string)));

    /// <summary>
    /// The default of false keeps null input and custom items off on the inner editor until this is
    /// set.
    /// </summary>
    public static readonly DependencyProperty AllowNullValueProperty =
        DependencyProperty.Register(nameof(AllowNullValue), typeof(bool), typeof(ComboBoxControl),
            new PropertyMetadata(false, HandleAllowNullValueChanged));

    public static readonly DependencyProperty DisplayMemberProperty = DependencyProperty.Register(nameof(DisplayMember), typeof(string),
        typeof(ComboBoxControl), new PropertyMetadata(null, HandleDisplayMemberChanged));

    private ComboBoxEdit _comboBoxEditControl;

    /// <summary>
    /// Each of the three display callbacks passes its own new value plus the two other current
    /// values, because the shared method rewrites all three editor properties at once.
    /// </summary>
    private static void HandleDisplayMemberChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var control = (ComboBoxControl)d;
        control.ApplyItemDisplaySettingsToTemplate((string)e.NewValue, control.ItemTemplate, control.ItemTemplateSelector);
    }

    private static void HandleItemTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var control = (ComboBoxControl)d;
        control.ApplyItemDisplaySettingsToTemplate(control.DisplayMember, (DataTemplate)e.NewValue, control.ItemTemplateSelector);
    }

    private static void HandleItemTemplateSelectorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var control = (ComboBoxControl)d;
        control.ApplyItemDisplaySettingsToTemplate(control.DisplayMember, control.ItemTemplate, (DataTemplateSelector)e.NewValue);
    }

    /// <summary>
    /// Copies all three display settings to the inner editor together. With a non-empty display
    /// member such as "Name", the selected item is shown by that member and the item template is
    /// not applied to it. With a null or empty member, the item template also renders the selected
    /// item. It does nothing until OnApplyTemplate has set the field.
    /// </summary>
    private void ApplyItemDisplaySettingsToTemplate(string displayMember, DataTemplate itemTemplate, DataTemplateSelector itemTemplateSelector)
    {
        if (_comboBoxEditControl != null)
        {
            if (!string.IsNullOrEmpty(displayMember))
            {
                _comboBoxEditControl.ApplyItemTemplateToSelectedItem = false;
            }
            else
            {
                _comboBoxEditControl.ApplyItemTemplateToSelectedItem = true;
            }

            _comboBoxEditControl.DisplayMember = displayMember;
            _comboBoxEditControl.ItemTemplate = itemTemplate;
            _comboBoxEditControl.ItemTemplateSelector = itemTemplateSelector;
        }
    }

    public string DisplayMember
    {
        get => (string)GetValue(DisplayMemberProperty);
        set => SetValue(DisplayMemberProperty, value);
    }

    static ComboBoxControl()
    {
        DefaultStyleKeyProperty.OverrideMetadata(typeof(ComboBoxControl), new FrameworkPropertyMetadata(typeof(ComboBoxControl)));
    }

    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        _comboBoxEditControl = (ComboBoxEdit)GetTemplateChild(PARTComboBoxEdit);
        _layoutItemControl = (LayoutItem)GetTemplateChild(PARTLayoutItem);
        // Only Top is pushed to the LayoutItem; for any other LabelPosition the LayoutItem keeps
        // the label position its template gives it.
        if (LabelPosition == LabelPosition.Top)
        {
            _layoutItemControl.LabelPosition = LayoutItemLabelPosition.Top;
        }

        // Replays every value that the callbacks may have ignored before the parts existed.
        // ChangeLabelVisibility needs _layoutItemControl, so these calls must come after the
        // assignments above.
        ChangeLabelVisibility(ShowLabel);
        ApplyItemDisplaySettingsToTemplate(DisplayMember, ItemTemplate, ItemTemplateSelector);
        ChangeAllowNullValue(AllowNullValue);
        AssignNullValueSelection(NullValueText);
    }

    private static void HandleAllowNullValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((ComboBoxControl)d).ChangeAllowNullValue((bool)e.NewValue);
    }

    /// <summary>
    /// AllowNullInput and ShowCustomItems are switched together, so allowing a null value also
    /// turns on the editor's custom items, and disallowing it turns both off.
    /// </summary>
    private void ChangeAllowNullValue(bool allowNullValue)
    {
        if (_comboBoxEditControl != null)
        {
            _comboBoxEditControl.AllowNullInput = allowNullValue;
            _comboBoxEditControl.ShowCustomItems = allowNullValue;
        }
    }

    private static void HandleWatermarkTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((ComboBoxControl)d).AssignNullValueSelection(e.NewValue as string);
    }

    /// <summary>
    /// Null, empty or whitespace-only text such as "  " clears StyleSettings to null. Any other
    /// text installs a new WawiComboBoxStyleSettings carrying it, replacing whatever style settings
    /// the editor had before.
    /// </summary>
    private void AssignNullValueSelection(string nullValueText)
    {
        if (_comboBoxEditControl != null)
        {
            if (string.IsNullOrWhiteSpace(nullValueText))
            {
                _comboBoxEditControl.StyleSettings = null;
                return;
            }

            _comboBoxEditControl.StyleSettings = new WawiComboBoxStyleSettings { NullValueText = nullValueText };
        }
    }


    [Bindable(true, BindingDirection.OneWay)]
    public string WatermarkText
    {
        get => (string)GetValue(WatermarkTextProperty);
        set => SetValue(WatermarkTextProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public DataTemplateSelector ItemTemplateSelector
    {
        get => (DataTemplateSelector)GetValue(ItemTemplateSelectorProperty);
        set => SetValue(ItemTemplateSelectorProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public DataTemplate ItemTemplate
    {
        get => (DataTemplate)GetValue(ItemTemplateProperty);
        set => SetValue(ItemTemplateProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public bool IsRequired
    {
        get => (bool)GetValue(IsRequiredProperty);
        set => SetValue(IsRequiredProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public object ItemsSource
    {
        get => GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public object EditValue
    {
        get => GetValue(EditValueProperty);
        set => SetValue(EditValueProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public string NullValueText
    {
        get => (string)GetValue(NullValueTextProperty);
        set => SetValue(NullValueTextProperty, value);
    }

    [Bindable(true, BindingDirection.OneWay)]
    public bool IsReadonly
    {
        get => (bool)GetValue(IsReadonlyProperty);
        set => SetValue(IsReadonlyProperty, value);
    }

    public bool AllowNullValue
    {
        get => (bool)GetValue(AllowNullValueProperty);
        set => SetValue(AllowNullValueProperty, value);
    }
}
