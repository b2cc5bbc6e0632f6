// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.Native.ClipboardController.

namespace DevExpress.Xpf.Grid.Native;

/// <summary>Clipboard text of table view cells (compile-only stand-in).</summary>
public class ClipboardController
{
    public ClipboardController(DevExpress.Xpf.Grid.TableView view)
    {
        View = view;
    }

    public DevExpress.Xpf.Grid.TableView View { get; }

    public class CellsClipboardDataProvider
    {
        private readonly IEnumerable<DevExpress.Xpf.Grid.GridCell> _cells;

        public CellsClipboardDataProvider(IEnumerable<DevExpress.Xpf.Grid.GridCell> cells, ClipboardController controller)
        {
            _cells = cells;
        }

        public string GetTextFromClipboard() =>
            string.Join(Environment.NewLine, _cells.GroupBy(c => c.RowHandle).Select(r => string.Join("\t", r.Select(c => c.Column.FieldName))));
    }
}
