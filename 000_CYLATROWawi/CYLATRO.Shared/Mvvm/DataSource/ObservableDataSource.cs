/*
 * Keeps list data in an ObservableCollection and forwards its changes to CollectionChanged.
 * Refreshing loads items through OnFetchData and swaps them in as one Reset. A counter suppresses
 * per-item forwarding while AssignItems rebuilds the list. The list methods of IListDataSource and
 * IList edit the collection directly, so each such edit is forwarded as it happens. DataRefreshing
 * and DataRefreshed bracket each refresh that completes.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Shared.Patterns.Observable;

namespace CYLATRO.Mvvm.DataSource
{
    /// <summary>
    /// A data source that holds its items in an observable list and tells its views about changes.
    /// Refreshing replaces the items with what <see cref="OnFetchData"/> (by default the function given
    /// to the constructor) returns.
    /// </summary>
    public class ObservableDataSource<T> : ObservableObject, IListDataSource<T>, IList<T>, INotifyCollectionChanged
    {
        private readonly Func<IEnumerable<T>> _fetchData;
        /// <summary>
        /// Nesting depth of DisableCollectionChanges; item changes are forwarded only at zero.
        /// Paired disable and enable calls nest, e.g. two disables need two enables before
        /// forwarding resumes.
        /// </summary>
        private int _collectionChangesDisabled;

        public ObservableDataSource()
            : this((Func<IEnumerable<T>>)null)
        {
        }

        public ObservableDataSource(Func<IEnumerable<T>> fetchData)
        {
            _fetchData = fetchData;
            InternalItems = new ObservableCollection<T>();
            InternalItems.CollectionChanged += (_, args) =>
            {
                if (_collectionChangesDisabled == 0)
                {
                    NotifyInternalItemsChanged(args);
                }
            };
        }

        /// <summary>A source that holds the given items until it is refreshed.</summary>
        public ObservableDataSource(IEnumerable<T> items)
            : this(() => items)
        {
            // Fills the list at once, so the items are there before any refresh; a later refresh
            // fetches the same enumerable again through the lambda.
            AssignItems(items);
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event EventHandler DataRefreshing;

        public event EventHandler DataRefreshed;

        protected ObservableCollection<T> InternalItems { get; }

        public int Count => InternalItems.Count;

        public T this[int index] => InternalItems[index];

        public IReadOnlyList<T> All() => InternalItems.ToList();

        public virtual void RefreshData()
        {
            RaiseDataRefreshing();
            AssignItems(OnFetchData());
            RaiseDataRefreshed();
        }

        public virtual async Task RefreshDataAsync(CancellationToken cancellationToken = default)
        {
            RaiseDataRefreshing();
            // Fetches and materializes on a pool thread, then continues on the captured context to
            // change the collection. A token cancelled before the fetch starts makes the await
            // throw, so DataRefreshed is not raised; cancelled later, the fetched items are
            // dropped but DataRefreshed still is.
            var items = await Task.Run(() => OnFetchData()?.ToList(), cancellationToken).ConfigureAwait(true);
            if (!cancellationToken.IsCancellationRequested)
            {
                AssignItems(items);
            }
            RaiseDataRefreshed();
        }

        protected virtual IEnumerable<T> OnFetchData() => _fetchData?.Invoke() ?? Enumerable.Empty<T>();

        /// <summary>Replaces the items; the views get one reset instead of a change per item.</summary>
        protected void AssignItems(IEnumerable<T> items)
        {
            DisableCollectionChanges(InternalItems);
            try
            {
                InternalItems.Clear();
                // A null fetch result leaves the list empty instead of throwing.
                foreach (var item in items ?? Enumerable.Empty<T>())
                {
                    InternalItems.Add(item);
                }
            }
            finally
            {
                EnableCollectionChanges(InternalItems);
            }
            // Raised after re-enabling, as one notification for the whole swap, followed by a
            // change of Count by name.
            NotifyInternalItemsChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            RaisePropertyChanged(nameof(Count));
        }

        protected void DisableCollectionChanges(ObservableCollection<T> items) => Interlocked.Increment(ref _collectionChangesDisabled);

        protected void EnableCollectionChanges(ObservableCollection<T> items) => Interlocked.Decrement(ref _collectionChangesDisabled);

        protected virtual void NotifyInternalItemsChanged(NotifyCollectionChangedEventArgs args) => CollectionChanged?.Invoke(this, args);

        protected void RaiseDataRefreshing() => DataRefreshing?.Invoke(this, EventArgs.Empty);

        protected void RaiseDataRefreshed() => DataRefreshed?.Invoke(this, EventArgs.Empty);

        public virtual void Add(T item) => InternalItems.Add(item);

        public virtual void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                InternalItems.Add(item);
            }
        }

        public virtual void Insert(int index, T item) => InternalItems.Insert(index, item);

        public virtual bool Remove(T item) => InternalItems.Remove(item);

        public virtual void RemoveAt(int index) => InternalItems.RemoveAt(index);

        public virtual bool RemoveRange(IEnumerable<T> items)
        {
            var removed = false;
            // Copies the input first, so removing doesn't change what is being enumerated; true if
            // any item was removed, e.g. removing [a, x] from [a, b] gives true.
            foreach (var item in items.ToList())
            {
                removed |= InternalItems.Remove(item);
            }
            return removed;
        }

        public virtual void Clear() => InternalItems.Clear();

        public int IndexOf(T item) => InternalItems.IndexOf(item);

        public bool Contains(T item) => InternalItems.Contains(item);

        public void CopyTo(T[] array, int arrayIndex) => InternalItems.CopyTo(array, arrayIndex);

        bool ICollection<T>.IsReadOnly => false;

        T IList<T>.this[int index]
        {
            get => InternalItems[index];
            set => InternalItems[index] = value;
        }

        /// <summary>
        /// Enumerates a snapshot, so the source can be changed during a foreach without the
        /// collection's enumerator throwing.
        /// </summary>
        public IEnumerator<T> GetEnumerator() => InternalItems.ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
