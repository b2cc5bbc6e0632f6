// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.CellValueChangedEventArgs.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>A changed cell (compile-only stand-in).</summary>
public class CellValueChangedEventArgs : RoutedEventArgs
{
    public CellValueChangedEventArgs(ColumnBase column, object value)
    {
        Column = column;
        Value = value;
    }

    public ColumnBase Column { get; }

    public object Value { get; }
}
