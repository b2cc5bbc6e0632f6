using System.Collections.ObjectModel;
using System.ComponentModel;
using CYLATRO.Mvvm.DataSource;

namespace CYLATRO.Wawi.ListView.Contracts
{
    /// <summary>
    /// What a list shows: the items of its data source, the current item and the selected items.
    /// </summary>
    public interface IListViewModel<T> : INotifyPropertyChanged
    {
        IDataSource<T> DataSource { get; }

        IReadOnlyList<T> Items { get; }

        T CurrentItem { get; set; }

        ObservableCollection<T> SelectedItems { get; }

        ISelectionSynchronizer<T> SelectionSynchronizer { get; }
    }
}
