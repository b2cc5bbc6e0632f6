// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.ShowingEditorEventArgs.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>An editor about to open in a cell (compile-only stand-in).</summary>
public class ShowingEditorEventArgs : RoutedEventArgs
{
    public ShowingEditorEventArgs(ColumnBase column, object row)
    {
        Column = column;
        Row = row;
    }

    public bool Cancel { get; set; }

    public ColumnBase Column { get; }

    public object Row { get; }
}
