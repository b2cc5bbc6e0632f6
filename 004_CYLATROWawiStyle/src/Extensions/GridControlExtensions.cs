/*
 * Extension methods for a DevExpress GridControl. Paired Begin/End calls batch changes to sorting
 * and to columns, and each Begin must be matched by its End. A separate method builds
 * clipboard-format text for chosen rows and columns, choosing a different DevExpress clipboard
 * provider for tree-list views and table views.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Shell;
using DevExpress.Xpf.Grid;

namespace CYLATRO.Wawi.Style.Extensions
{
    public static class GridControlExtensions 
    {
        public static void BeginSortUpdateForGrid(this GridControl gridControl)
        {
            var sortInfo = gridControl.SortInfo;
            sortInfo.BeginUpdate();
            // Sorting is cleared inside the batch, so a caller can add new sort entries and have
            // the grid apply them once at EndSortUpdateForGrid.
            sortInfo.ClearSorting();
            
        }
        public static void EndSortUpdateForGrid(this GridControl gridControl)
        {
            gridControl.SortInfo.EndUpdate();
        }

        public static void BeginColumnsUpdateForGrid(this GridControl gridControl)
        {
            gridControl.Columns.BeginUpdate();
        }

        public static void EndColumnsUpdateForGrid(this GridControl gridControl)
        {
            gridControl.Columns.EndUpdate();
        }

        /// <summary>
        /// Cells are collected row by row in the order of the handle list, and within each row in
        /// Columns order for the columns that pass isValid. For example, 2 handles and 3 valid
        /// columns give 6 cells. An empty handle list gives no cells.
        /// </summary>
        public static string GetValuesOfValidColumns(this GridControl gridControl, List<int> relevanteRowHandles, Func<GridColumn, bool> isValid)
        {
            switch (gridControl.View)
            {
                case TreeListView treeListView:
                {
                    var cells = new List<DevExpress.Xpf.Grid.TreeList.TreeListCell>();

                    foreach (var handle in relevanteRowHandles)
                    {
                        // isValid is evaluated again for every row handle.
                        cells.AddRange(
                            gridControl.Columns.Where(isValid).Select(validColumn => new DevExpress.Xpf.Grid.TreeList.TreeListCell(handle, validColumn)));
                    }

                    var clipboardDataProvider = new DevExpress.Xpf.Grid.TreeListRowsClipboardController.TreeListCellsClipboardDataProvider(
                        cells, new DevExpress.Xpf.Grid.TreeListRowsClipboardController(treeListView));

                    return clipboardDataProvider.GetTextFromClipboard();
                }
                case TableView tableView:
                {
                    var cells = new List<DevExpress.Xpf.Grid.GridCell>();
                    
                    foreach (var handle in relevanteRowHandles)
                    {
                        cells.AddRange(gridControl.Columns.Where(isValid).Select(validColumn => new DevExpress.Xpf.Grid.GridCell(handle, validColumn)));
                    }
                    
                    var clipboardDataProvider = new DevExpress.Xpf.Grid.Native.ClipboardController.CellsClipboardDataProvider(
                        cells, new DevExpress.Xpf.Grid.Native.ClipboardController(tableView));

                    return clipboardDataProvider.GetTextFromClipboard();
                }
                // Any view other than a TreeListView or a TableView throws
                // NotImplementedException.
                default: throw new NotImplementedException();
            }
        }
    }
}
