using System.Collections;

namespace CYLATRO.Wawi.ListView.Contracts.TableListView
{
    /// <summary>
    /// A list of table rows as its grid sees it: columns, rows, and the selection the grid reports back.
    /// </summary>
    public interface ITableListViewModel
    {
        IReadOnlyList<TableListViewColumn> Columns { get; }

        IEnumerable Rows { get; }

        /// <summary>The grid's selection: the selected rows, the first of them the current one.</summary>
        void SetSelection(IList selectedRows);
    }
}
