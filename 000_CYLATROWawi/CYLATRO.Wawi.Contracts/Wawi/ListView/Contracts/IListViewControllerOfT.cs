using CYLATRO.Mvvm.DataSource;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;

namespace CYLATRO.Wawi.ListView.Contracts
{
    /// <summary>
    /// The controller of a list of items from a data source.
    /// </summary>
    public interface IListViewController<T> : IListViewController, IContentController<IListViewModel<T>>
    {
        event EventHandler<CurrentItemChangedEventArgs<T>> CurrentItemChanged;

        IDataSource<T> DataSource { get; set; }

        /// <summary>Loads the items of the data source again.</summary>
        void RefreshData();

        /// <summary>Adds the item to the data source (a list data source) and makes it current.</summary>
        void Add(T item);

        void Remove(T item);

        void SelectFirst();

        void Select(T item);
    }
}
