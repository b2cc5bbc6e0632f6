// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.TreeListRowsClipboardController.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>Clipboard text of tree view cells (compile-only stand-in).</summary>
public class TreeListRowsClipboardController
{
    public TreeListRowsClipboardController(TreeListView view)
    {
        View = view;
    }

    public TreeListView View { get; }

    public class TreeListCellsClipboardDataProvider
    {
        private readonly IEnumerable<TreeList.TreeListCell> _cells;

        public TreeListCellsClipboardDataProvider(IEnumerable<TreeList.TreeListCell> cells, TreeListRowsClipboardController controller)
        {
            _cells = cells;
        }

        public string GetTextFromClipboard() =>
            string.Join(Environment.NewLine, _cells.GroupBy(c => c.RowHandle).Select(r => string.Join("\t", r.Select(c => c.Column.FieldName))));
    }
}
