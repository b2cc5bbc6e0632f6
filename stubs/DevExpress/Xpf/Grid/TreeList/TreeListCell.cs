// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.TreeList.TreeListCell.

namespace DevExpress.Xpf.Grid.TreeList;

/// <summary>A cell of the tree view (compile-only stand-in).</summary>
public class TreeListCell
{
    public TreeListCell(int rowHandle, DevExpress.Xpf.Grid.GridColumn column)
    {
        RowHandle = rowHandle;
        Column = column;
    }

    public int RowHandle { get; }

    public DevExpress.Xpf.Grid.GridColumn Column { get; }
}
