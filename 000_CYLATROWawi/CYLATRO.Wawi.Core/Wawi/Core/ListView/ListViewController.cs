/*
 * Drives a list screen through its own list view model. The data source set here is passed to the
 * model, and item changes go through the source and then move the selection. The model's
 * current-item event is raised again with the controller as sender. Column layouts go through the
 * shared layout store, keyed by the logged-in user's id and a layout key. A layout is only saved
 * after one has been loaded, because loading is what records the key.
 */
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.ListView.Contracts.TableListView;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.ListView
{
    /// <summary>
    /// The program's list controller: it loads its data source into the list, keeps the current item,
    /// and loads and saves the column layout of the logged-in user under a layout key.
    /// </summary>
    public class ListViewController<T> : WawiContentControllerBase<IListViewModel<T>>, IListViewController<T>, ITableListViewController<T>, ISaveListLayoutController
    {
        private readonly ListViewLayoutStore _layoutStore;
        private readonly ListViewModel<T> _listViewModel = new();
        private ListViewLayoutKey _layoutKey;

        public ListViewController(ListViewLayoutStore layoutStore)
        {
            _layoutStore = layoutStore;
            ViewModel = _listViewModel;
            // The event args pass through unchanged; only the sender becomes the controller.
            _listViewModel.CurrentItemChanged += (_, args) => CurrentItemChanged?.Invoke(this, args);
        }

        public event EventHandler<CurrentItemChangedEventArgs<T>> CurrentItemChanged;

        ITableListViewModel<T> IContentController<ITableListViewModel<T>>.ViewModel => _listViewModel;

        public IDataSource<T> DataSource
        {
            get => _listViewModel.DataSource;
            set => _listViewModel.DataSource = value;
        }

        public void RefreshData() => DataSource?.RefreshData();

        /// <summary>
        /// Throws if the data source can't take items; after adding, the new item becomes the only
        /// selection and the current item.
        /// </summary>
        public void Add(T item)
        {
            ListDataSource().Add(item);
            _listViewModel.Select(item);
        }

        public void Remove(T item)
        {
            ListDataSource().Remove(item);
            // The selection moves to the first remaining item only when the removed item was
            // current; otherwise it is left unchanged.
            if (Equals(_listViewModel.CurrentItem, item))
            {
                _listViewModel.SelectFirst();
            }
        }

        public void SelectFirst() => _listViewModel.SelectFirst();

        public void Select(T item) => _listViewModel.Select(item);

        public void LoadListLayoutForCurrentUser(ListViewLayoutKey layoutKey)
        {
            _layoutKey = layoutKey;
            _layoutStore.Apply(BenutzerManager.Current.kAngemeldeterBenutzer, layoutKey, _listViewModel.Columns);
        }

        public Task LoadListViewLayoutForCurrentUserAsync(ListViewLayoutKey layoutKey)
        {
            LoadListLayoutForCurrentUser(layoutKey);
            return Task.CompletedTask;
        }

        public void SaveCurrentListLayout()
        {
            // Without an earlier load there is no key, and the call does nothing.
            if (_layoutKey != null)
            {
                _layoutStore.Save(BenutzerManager.Current.kAngemeldeterBenutzer, _layoutKey, _listViewModel.Columns);
            }
        }

        protected override void OnInitialize()
        {
            // Data is loaded when the controller is initialized; with no data source set yet,
            // nothing happens.
            RefreshData();
        }

        private IListDataSource<T> ListDataSource()
            => DataSource as IListDataSource<T> ?? throw new InvalidOperationException("The list's data source can't take items.");
    }
}
