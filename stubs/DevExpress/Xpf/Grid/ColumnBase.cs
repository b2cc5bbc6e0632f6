// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.ColumnBase.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>Base of a grid column (compile-only stand-in).</summary>
public class ColumnBase : FrameworkContentElement
{
    public static readonly DependencyProperty FieldNameProperty =
        DependencyProperty.Register(nameof(FieldName), typeof(string), typeof(ColumnBase), new PropertyMetadata(null));

    public static readonly DependencyProperty HeaderProperty =
        DependencyProperty.Register(nameof(Header), typeof(object), typeof(ColumnBase), new PropertyMetadata(null));

    public static readonly DependencyProperty ReadOnlyProperty =
        DependencyProperty.Register(nameof(ReadOnly), typeof(bool), typeof(ColumnBase), new PropertyMetadata(false));

    public static readonly DependencyProperty EditSettingsProperty =
        DependencyProperty.Register(nameof(EditSettings), typeof(BaseEditSettings), typeof(ColumnBase), new PropertyMetadata(null));

    public string FieldName
    {
        get => (string)GetValue(FieldNameProperty);
        set => SetValue(FieldNameProperty, value);
    }

    public object Header
    {
        get => GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }

    public bool ReadOnly
    {
        get => (bool)GetValue(ReadOnlyProperty);
        set => SetValue(ReadOnlyProperty, value);
    }

    public BaseEditSettings EditSettings
    {
        get => (BaseEditSettings)GetValue(EditSettingsProperty);
        set => SetValue(EditSettingsProperty, value);
    }

    /// <summary>
    /// Returns EditSettings as is, so it is null when none is set, whereas DevExpress supplies
    /// default settings for the column.
    /// </summary>
    public BaseEditSettings ActualEditSettings => EditSettings;

    public Type FieldType { get; set; }
}
