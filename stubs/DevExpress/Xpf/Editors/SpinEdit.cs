// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.SpinEdit.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>A numeric editor (compile-only stand-in).</summary>
public class SpinEdit : ButtonEdit
{
    public static readonly DependencyProperty EditValueTypeProperty =
        DependencyProperty.Register(nameof(EditValueType), typeof(Type), typeof(SpinEdit), new PropertyMetadata(null));

    public static readonly DependencyProperty IsFloatValueProperty =
        DependencyProperty.Register(nameof(IsFloatValue), typeof(bool), typeof(SpinEdit), new PropertyMetadata(true));

    /// <summary>
    /// MinValue and MaxValue are only stored here; nothing keeps the value inside them, as
    /// DevExpress SpinEdit does.
    /// </summary>
    public static readonly DependencyProperty MinValueProperty =
        DependencyProperty.Register(nameof(MinValue), typeof(decimal?), typeof(SpinEdit), new PropertyMetadata(null));

    public static readonly DependencyProperty MaxValueProperty =
        DependencyProperty.Register(nameof(MaxValue), typeof(decimal?), typeof(SpinEdit), new PropertyMetadata(null));

    public Type EditValueType
    {
        get => (Type)GetValue(EditValueTypeProperty);
        set => SetValue(EditValueTypeProperty, value);
    }

    public bool IsFloatValue
    {
        get => (bool)GetValue(IsFloatValueProperty);
        set => SetValue(IsFloatValueProperty, value);
    }

    public decimal? MinValue
    {
        get => (decimal?)GetValue(MinValueProperty);
        set => SetValue(MinValueProperty, value);
    }

    public decimal? MaxValue
    {
        get => (decimal?)GetValue(MaxValueProperty);
        set => SetValue(MaxValueProperty, value);
    }
}
