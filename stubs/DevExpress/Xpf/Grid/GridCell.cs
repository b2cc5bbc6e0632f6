// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.GridCell.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>A cell of the table view (compile-only stand-in).</summary>
public class GridCell
{
    public GridCell(int rowHandle, GridColumn column)
    {
        RowHandle = rowHandle;
        Column = column;
    }

    public int RowHandle { get; }

    public GridColumn Column { get; }
}
