using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using CYLATRO.Wawi.ListView.Contracts.TableListView;

namespace CYLATRO.Wawi.ListView.SqlListView
{
    /// <summary>
    /// Shows a table list (<see cref="ITableListViewModel{T}"/>, by default the data context's
    /// "ListViewModel") as a grid: its visible columns in their order and width, its items, and
    /// the grid's selection as the list's current and selected items.
    /// </summary>
    public class SqlListViewControl : UserControl
    {
        public static readonly DependencyProperty ListViewModelProperty = DependencyProperty.Register(
            nameof(ListViewModel), typeof(ITableListViewModel), typeof(SqlListViewControl), new PropertyMetadata(null, (d, _) => ((SqlListViewControl)d).Fill()));

        private readonly DataGrid _grid = new()
        {
            AutoGenerateColumns = false,
            IsReadOnly = true,
            SelectionMode = DataGridSelectionMode.Extended,
        };

        public SqlListViewControl()
        {
            Content = _grid;
            SetBinding(ListViewModelProperty, new Binding("ListViewModel"));
            _grid.SelectionChanged += (_, _) => SyncSelection();
        }

        public ITableListViewModel ListViewModel
        {
            get => (ITableListViewModel)GetValue(ListViewModelProperty);
            set => SetValue(ListViewModelProperty, value);
        }

        private void Fill()
        {
            _grid.Columns.Clear();
            _grid.ItemsSource = null;
            if (ListViewModel == null)
            {
                return;
            }

            foreach (var column in ListViewModel.Columns)
            {
                _grid.Columns.Add(new DataGridTextColumn
                {
                    Header = column.Caption,
                    Binding = new Binding(column.PropertyName),
                    Visibility = column.IsVisible ? Visibility.Visible : Visibility.Collapsed,
                    Width = double.IsNaN(column.Width) ? DataGridLength.Auto : new DataGridLength(column.Width),
                });
            }

            _grid.ItemsSource = ListViewModel.Rows;
        }

        private void SyncSelection()
        {
            if (ListViewModel == null)
            {
                return;
            }

            ListViewModel.SetSelection(_grid.SelectedItems);
        }
    }
}
