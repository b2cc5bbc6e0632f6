// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.BaseEdit.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>Base of every editor: an EditValue with change notification (compile-only stand-in).</summary>
public class BaseEdit : Control
{
    public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register(
        nameof(EditValue), typeof(object), typeof(BaseEdit),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            (d, e) => ((BaseEdit)d).OnEditValueChanged(e.OldValue, e.NewValue)));

    public static readonly DependencyProperty EditModeProperty =
        DependencyProperty.Register(nameof(EditMode), typeof(EditMode), typeof(BaseEdit), new PropertyMetadata(EditMode.Standalone));

    public static readonly DependencyProperty ShowBorderProperty =
        DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(BaseEdit), new PropertyMetadata(true));

    public static readonly DependencyProperty IsReadOnlyProperty =
        DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(BaseEdit), new PropertyMetadata(false));

    public static readonly DependencyProperty StyleSettingsProperty =
        DependencyProperty.Register(nameof(StyleSettings), typeof(BaseEditStyleSettings), typeof(BaseEdit), new PropertyMetadata(null));

    public static readonly DependencyProperty DisplayTextConverterProperty =
        DependencyProperty.Register(nameof(DisplayTextConverter), typeof(System.Windows.Data.IValueConverter), typeof(BaseEdit), new PropertyMetadata(null));

    public static readonly DependencyProperty NullValueProperty =
        DependencyProperty.Register(nameof(NullValue), typeof(object), typeof(BaseEdit), new PropertyMetadata(null));

    public static readonly DependencyProperty NullTextProperty =
        DependencyProperty.Register(nameof(NullText), typeof(string), typeof(BaseEdit), new PropertyMetadata(null));

    public static readonly DependencyProperty ShowNullTextProperty =
        DependencyProperty.Register(nameof(ShowNullText), typeof(bool), typeof(BaseEdit), new PropertyMetadata(false));

    public static readonly DependencyProperty ShowNullTextForEmptyValueProperty =
        DependencyProperty.Register(nameof(ShowNullTextForEmptyValue), typeof(bool), typeof(BaseEdit), new PropertyMetadata(false));

    public static readonly DependencyProperty AllowNullInputProperty =
        DependencyProperty.Register(nameof(AllowNullInput), typeof(bool), typeof(BaseEdit), new PropertyMetadata(false));

    public static readonly DependencyProperty NullValueButtonPlacementProperty =
        DependencyProperty.Register(nameof(NullValueButtonPlacement), typeof(EditorPlacement?), typeof(BaseEdit), new PropertyMetadata(null));

    public event EditValueChangedEventHandler EditValueChanged;

    /// <summary>
    /// Never raised in this stub, so a handler's DisplayText is never shown; DevExpress raises it
    /// when it builds the editor's display text.
    /// </summary>
    public event CustomDisplayTextEventHandler CustomDisplayText;

    public object EditValue
    {
        get => GetValue(EditValueProperty);
        set => SetValue(EditValueProperty, value);
    }

    public EditMode EditMode
    {
        get => (EditMode)GetValue(EditModeProperty);
        set => SetValue(EditModeProperty, value);
    }

    public bool ShowBorder
    {
        get => (bool)GetValue(ShowBorderProperty);
        set => SetValue(ShowBorderProperty, value);
    }

    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set => SetValue(IsReadOnlyProperty, value);
    }

    public BaseEditStyleSettings StyleSettings
    {
        get => (BaseEditStyleSettings)GetValue(StyleSettingsProperty);
        set => SetValue(StyleSettingsProperty, value);
    }

    public System.Windows.Data.IValueConverter DisplayTextConverter
    {
        get => (System.Windows.Data.IValueConverter)GetValue(DisplayTextConverterProperty);
        set => SetValue(DisplayTextConverterProperty, value);
    }

    public object NullValue
    {
        get => GetValue(NullValueProperty);
        set => SetValue(NullValueProperty, value);
    }

    public string NullText
    {
        get => (string)GetValue(NullTextProperty);
        set => SetValue(NullTextProperty, value);
    }

    public bool ShowNullText
    {
        get => (bool)GetValue(ShowNullTextProperty);
        set => SetValue(ShowNullTextProperty, value);
    }

    public bool ShowNullTextForEmptyValue
    {
        get => (bool)GetValue(ShowNullTextForEmptyValueProperty);
        set => SetValue(ShowNullTextForEmptyValueProperty, value);
    }

    public bool AllowNullInput
    {
        get => (bool)GetValue(AllowNullInputProperty);
        set => SetValue(AllowNullInputProperty, value);
    }

    public EditorPlacement? NullValueButtonPlacement
    {
        get => (EditorPlacement?)GetValue(NullValueButtonPlacementProperty);
        set => SetValue(NullValueButtonPlacementProperty, value);
    }

    /// <summary>
    /// Does nothing in this stub, whereas DevExpress clears the editor's validation error here.
    /// </summary>
    public void ClearError()
    {
    }

    protected virtual void OnEditValueChanged(object oldValue, object newValue) =>
        EditValueChanged?.Invoke(this, new EditValueChangedEventArgs(oldValue, newValue));
}
