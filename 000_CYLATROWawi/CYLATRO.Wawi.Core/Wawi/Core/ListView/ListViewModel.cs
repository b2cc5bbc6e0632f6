/*
 * Holds a list's state: the data source, the columns built from T, the selected items and the
 * current item. Selection always goes through SetSelection, which refills the selected items and
 * makes the first of them current. The current-item event fires only when the value actually
 * changes.
 */
using System.Collections;
using System.Collections.ObjectModel;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Shared.Patterns.Observable;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.ListView.Contracts.TableListView;

namespace CYLATRO.Wawi.Core.ListView
{
    /// <summary>
    /// The state of a list: its data source, current and selected items; for rows of a table also
    /// its columns (from the row class).
    /// </summary>
    public class ListViewModel<T> : ObservableObject, ITableListViewModel<T>, ISelectionSynchronizer<T>
    {
        private IDataSource<T> _dataSource;
        private T _currentItem;

        public event EventHandler<CurrentItemChangedEventArgs<T>> CurrentItemChanged;

        public IDataSource<T> DataSource
        {
            get => _dataSource;
            set
            {
                // Items and Rows are derived from the source, so bindings on them are told to
                // refresh whenever a different source is set.
                if (SetField(ref _dataSource, value))
                {
                    RaisePropertyChanged(nameof(Items));
                    RaisePropertyChanged(nameof(Rows));
                }
            }
        }

        /// <summary>
        /// Without a data source, both views are empty rather than null.
        /// </summary>
        public IReadOnlyList<T> Items => DataSource?.All() ?? (IReadOnlyList<T>)Array.Empty<T>();

        public IEnumerable Rows => DataSource ?? Enumerable.Empty<T>();

        public IReadOnlyList<TableListViewColumn> Columns { get; } = TableListViewColumn.Of(typeof(T));

        public T CurrentItem
        {
            get => _currentItem;
            set
            {
                // The old value is captured before SetField overwrites it, so the event can report
                // both values.
                var oldItem = _currentItem;
                if (SetField(ref _currentItem, value))
                {
                    CurrentItemChanged?.Invoke(this, new CurrentItemChangedEventArgs<T>(oldItem, value));
                }
            }
        }

        public ObservableCollection<T> SelectedItems { get; } = new();

        public ISelectionSynchronizer<T> SelectionSynchronizer => this;

        public void SetSelection(IList selectedRows)
        {
            SelectedItems.Clear();
            foreach (var row in selectedRows.OfType<T>())
            {
                SelectedItems.Add(row);
            }
            CurrentItem = SelectedItems.FirstOrDefault();
        }

        public void SelectFirst() => Select(Items.FirstOrDefault());

        public void SelectLast() => Select(Items.LastOrDefault());

        /// <summary>
        /// Selecting null clears the selection and sets the current item to default; SelectFirst on
        /// an empty list does the same.
        /// </summary>
        public void Select(T item) => SetSelection(item == null ? Array.Empty<T>() : new[] { item });
    }
}
