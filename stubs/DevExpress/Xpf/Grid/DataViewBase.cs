// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.DataViewBase.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>Base of the grid views (compile-only stand-in).</summary>
public class DataViewBase : FrameworkContentElement
{
    public static readonly DependencyProperty AllowEditingProperty =
        DependencyProperty.Register(nameof(AllowEditing), typeof(bool), typeof(DataViewBase), new PropertyMetadata(true));

    public DataControlBase DataControl { get; internal set; }

    public IColumnChooserFactory ColumnChooserFactory { get; set; }

    public BaseEdit ActiveEditor { get; protected set; }

    public bool AllowEditing
    {
        get => (bool)GetValue(AllowEditingProperty);
        set => SetValue(AllowEditingProperty, value);
    }
}
