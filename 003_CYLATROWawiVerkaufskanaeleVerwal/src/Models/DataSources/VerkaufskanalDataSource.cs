/*
 * Provides a base for data sources whose items are reloaded through a queue. RefreshData and
 * RefreshDataAsync only push into a subject, and the subscription made in the constructor runs
 * RefreshDataDelayedAsync, which calls OnRefreshDataAsync. That method marks the source busy and
 * fetches items, either directly from OnFetchDataAsync or through a static keyed cache. It then
 * replaces InternalItems with them, putting EmptyItem first, raises a Reset change on the UI
 * thread and clears the busy flag. Derived types override OnFetchData or OnFetchDataAsync to
 * supply items and can hook the start and end of each refresh.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Subjects;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Threading;
using CYLATRO.Wawi.Verkaufskanaele.Core.Extensions;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

/// <summary>
/// Abstrakte Basisklasse für Datenquellen innerhalb der Verkaufskanal-Verwaltung.
/// Kapselt das asynchrone Laden, Aktualisieren und Verwalten von <typeparamref name="TItem"/>-Instanzen
/// mit Unterstützung für Busy-States, Caching und verzögertem Aktualisieren.
/// </summary>
/// <typeparam name="TItem">Der Typ der Elemente, die von dieser Datenquelle bereitgestellt werden.</typeparam>
public abstract class VerkaufskanalDataSource<TItem> : ObservableDataSource<TItem>, IVerkaufskanalDataSource<TItem>
{
    #region Private private constant static readonly fields
    /// <summary>
    /// Maps a cache key (a type name or a data source instance) to that key's own item dictionary,
    /// guarded by DataSourceCacheSyncRoot. As a static field of a generic class, each closed TItem
    /// type gets a separate copy.
    /// </summary>
    private static readonly IDictionary<object, IDictionary<object, object>> DataSourceCacheDictionary = new Dictionary<object, IDictionary<object, object>>();
    private static readonly object DataSourceCacheSyncRoot = new();
    /// <summary>
    /// Holds one lock object per cache key, so work on different keys' dictionaries does not
    /// contend; guarded by DataSourceCacheSyncRootSyncRoot.
    /// </summary>
    private static readonly IDictionary<object, object> DataSourceCacheSyncRootDictionary = new Dictionary<object, object>();
    private static readonly object DataSourceCacheSyncRootSyncRoot = new();
    #endregion

    #region Private private fields
    /// <summary>
    /// Readable runtime type name, used as the trace prefix and as a cache key.
    /// </summary>
    private readonly string _genericTypeName;
    private readonly Subject<IDataSource> _refreshSubject;
    /// <summary>
    /// Runs RefreshDataDelayedAsync for each value pushed into _refreshSubject; it is disposed in
    /// OnDisposing before the subject.
    /// </summary>
    private readonly IDisposable _refreshDelayedSubscriber;
    /// <summary>
    /// Guards InternalItems while it is rebuilt and while change notifications are switched back
    /// on.
    /// </summary>
    private readonly object _itemsChangedSyncRoot = new();
    /// <summary>
    /// Guards _isBusy and the taking and handing back of the delayed-refresh cancellation token.
    /// </summary>
    private readonly object _refreshItemsSyncRoot = new();
    private bool _isBusy;
    private TItem _emptyItem;
    private string _emptyText;
    #endregion

    #region Protected ctor's
    /// <summary>
    /// Initialisiert eine neue Instanz der <see cref="VerkaufskanalDataSource{TItem}"/>-Klasse.
    /// </summary>
    /// <param name="emptyItem">Das Element, das eine leere bzw. nicht ausgewählte Instanz repräsentiert.</param>
    /// <param name="emptyText">Der Anzeigetext für die leere Instanz.</param>
    protected VerkaufskanalDataSource(TItem emptyItem = default, string emptyText = "")
    {
        _emptyItem = emptyItem;
        _emptyText = emptyText;
        // GetType returns the derived runtime type, so a subclass such as WawiTaxrateDataSource
        // yields its own name, not this base's.
        _genericTypeName = GetGenericName(GetType());
        _refreshSubject = new();
        // From here on, every RefreshData or RefreshDataAsync call reaches RefreshDataDelayedAsync
        // through this subscription.
        _refreshDelayedSubscriber = _refreshSubject.SubscribeAsync(RefreshDataDelayedAsync);
    }
    #endregion

    #region Static private methods
    /// <summary>
    /// Gibt den Quellcache für den angegebenen Schlüssel zurück.
    /// </summary>
    /// <param name="cacheKey">Der Schlüssel.</param>
    /// <returns>Der Cache für den angegebenen Schlüssel.</returns>
    private static IDictionary<object, object> GetDataSourceCache(object cacheKey)
    {
        IDictionary<object, object> dataSourceCache;

        // Lookup and insert share one lock, so two callers asking for a new key get the same
        // dictionary instead of each creating one.
        lock (DataSourceCacheSyncRoot)
        {
            var cacheFound = DataSourceCacheDictionary.ContainsKey(cacheKey);

            dataSourceCache = cacheFound ? DataSourceCacheDictionary[cacheKey] : null;

            if (cacheFound)
            {
                return dataSourceCache;
            }
            dataSourceCache = new Dictionary<object, object>();
            DataSourceCacheDictionary[cacheKey] = dataSourceCache;
        }

        return dataSourceCache;
    }

    /// <summary>
    /// Gibt das SyncRoot für den angegebenen Schlüssel zurück.
    /// </summary>
    /// <param name="cacheKey">Der Schlüssel.</param>
    /// <returns>Das SyncRoot für den angegebenen Schlüssel.</returns>
    private static object GetDataSourceCacheSyncRoot(object cacheKey)
    {
        object dataSourceCacheSyncRoot;

        lock (DataSourceCacheSyncRootSyncRoot)
        {
            var cacheFound = DataSourceCacheSyncRootDictionary.ContainsKey(cacheKey);

            // A fresh object is created only when the key is absent, and it is stored below so
            // later callers for that key lock on the same instance.
            dataSourceCacheSyncRoot = cacheFound ? DataSourceCacheSyncRootDictionary[cacheKey] : new();

            if (cacheFound)
            {
                return dataSourceCacheSyncRoot;
            }
            DataSourceCacheSyncRootDictionary[cacheKey] = dataSourceCacheSyncRoot;
        }

        return dataSourceCacheSyncRoot;
    }
    #endregion

    #region Private private methods
    /// <summary>
    /// Gibt den generischen Typnamen für den angegebenen Typen zurück.
    /// </summary>
    /// <param name="type">Der Typ.</param>
    /// <returns>Der generische Typname.</returns>
    private static string GetGenericName(Type type)
    {
        // Non-generic types keep their plain name, e.g. WawiUserDataSource.
        if (!type.IsGenericType)
        {
            return type.Name;
        }

        var stringBuilder = new StringBuilder();

        // Type.Name of a generic type ends with a backtick and the arity, so dropping the last two
        // characters turns List`1 into List; for List<int> the result is List<Int32>.
        stringBuilder.Append($"{type.Name.Remove(type.Name.Length - 2)}<");

        foreach (var typeArgument in type.GetGenericArguments())
        {
            // Recursion renders nested generic arguments the same way.
            var genericTypeArgumentName = GetGenericName(typeArgument);

            stringBuilder.Append(genericTypeArgumentName);
        }

        stringBuilder.Append(">");

        return stringBuilder.ToString();
    }

    /// <summary>
    /// Ruft per asynchronem Task die zu verarbeitenden Daten.
    /// </summary>
    protected virtual async Task RefreshDataDelayedAsync()
    {
        // Tags every trace line of this run, including those written by BeginRefreshAsync,
        // FetchDataAsync, OnAssignItems and EndRefreshAsync.
        var callId = Guid.NewGuid();

        var isCancellationRequested = false;

        Trace.WriteLine($"{_genericTypeName} -> Call {nameof(RefreshDataDelayedAsync)} started (callId: {callId})");

        // Stays CancellationToken.None, so only the token taken below can stop this run before it
        // starts, and the fetch and assign steps receive a token that is never cancelled.
        var callerCancellationToken = CancellationToken.None;

        CancellationToken delayedCancellationToken;

        lock (_refreshItemsSyncRoot)
        {
            // The token is taken under this method's name while holding _refreshItemsSyncRoot, the
            // same lock under which the finally block hands it back.
            delayedCancellationToken = this.GetCancellationToken(nameof(RefreshDataDelayedAsync));

            // If that token is already cancelled, the refresh is skipped and only a trace line is
            // written.
            isCancellationRequested = callerCancellationToken.IsCancellationRequested || delayedCancellationToken.IsCancellationRequested;
        }

        try
        {
            if (!isCancellationRequested)
            {
                await OnRefreshDataAsync(callId, callerCancellationToken).ConfigureAwait(false);
            }
            else
            {
                Trace.WriteLine($"{_genericTypeName} -> Call {nameof(RefreshDataDelayedAsync)} canceled (callId: {callId}, isCallerCancellation {callerCancellationToken.IsCancellationRequested}, isDelayedCancellation: {delayedCancellationToken.IsCancellationRequested})");
            }
        }
        // Catches an OperationCanceledException. Documentation: https://learn.microsoft.com/en-us/dotnet/standard/threading/how-to-cancel-a-task-and-its-children
        catch (TaskCanceledException)
        {
            // A TaskCanceledException is logged and swallowed, so the method completes normally;
            // other exceptions are logged and rethrown below.
            Trace.WriteLine($"{_genericTypeName} -> Call {nameof(RefreshDataDelayedAsync)} canceled (callId: {callId}, isCallerCancellation {callerCancellationToken.IsCancellationRequested}, isDelayedCancellation: {delayedCancellationToken.IsCancellationRequested})");
        }
        catch (Exception ex)
        {
            Trace.WriteLine($"{_genericTypeName} -> Call {nameof(RefreshDataDelayedAsync)} exception occured (callId: {callId}, exception: {ex})");

            throw;
        }
        finally
        {
            // Runs on success, cancellation and failure alike, so the token is handed back in
            // every case.
            lock (_refreshItemsSyncRoot)
            {
                this.TryReleaseCancellationToken(callerCancellationToken, nameof(RefreshDataDelayedAsync));
            }

            Trace.WriteLine($"{_genericTypeName} -> Call {nameof(RefreshDataDelayedAsync)} ended (callId: {callId})");
        }
    }

    /// <summary>
    /// Reads _isBusy under the lock that BeginRefreshAsync and EndRefreshAsync use to change it.
    /// </summary>
    private bool GetIsBusy()
    {
        bool isBusy;

        lock (_refreshItemsSyncRoot)
        {
            isBusy = _isBusy;
        }

        return isBusy;
    }
    #endregion

    #region Protected protected methods
    /// <summary>
    /// Wird bei Aktualisierung der Daten aufgerufen.
    /// </summary>
    protected virtual async Task OnRefreshDataAsync(Guid callId, CancellationToken cancellationToken = default)
    {
        try
        {
            // If another refresh already holds the busy flag, this returns at once and
            // OnBeginRefreshAsync is not run again.
            await BeginRefreshAsync(callId, cancellationToken).ConfigureAwait(false);

            // ConfigureAwait(true) resumes on the captured synchronization context, if any, before
            // the items are assigned.
            var items = await FetchDataAsync(callId, cancellationToken).ConfigureAwait(true);

            if (!cancellationToken.IsCancellationRequested)
            {
                // Cancellation is checked before each step, so a cancelled run keeps the previous
                // items and sends no Reset.
                OnAssignItems(callId, items, cancellationToken);
            }

            if (!cancellationToken.IsCancellationRequested)
            {
                // One Reset on the UI thread reports the new content in place of the per-item
                // changes suppressed while OnAssignItems rebuilt the list.
                await ExecuteAction.OnUIThreadAsync(() => NotifyInternalItemsChanged(new(NotifyCollectionChangedAction.Reset))).ConfigureAwait(false);
            }
        }
        finally
        {
            // Runs even when fetching or assigning throws, so IsBusy does not stay set after a
            // failed fetch.
            await EndRefreshAsync(callId, cancellationToken).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// Wird bei der Ausführung von <see cref="IDataSource.RefreshData"/> aufgerufen.
    /// </summary>
    protected virtual IEnumerable<TItem> OnFetchData() => [];

    /// <summary>
    /// Wird bei der Ausführung von <see cref="IDataSource.RefreshDataAsync(CancellationToken)"/> aufgerufen.
    /// </summary>
    /// <param name="cancellationToken">Wird verwendet um asynchrone Methodenaufrufe abzubrechen.</param>
    protected virtual Task<IEnumerable<TItem>> OnFetchDataAsync(CancellationToken cancellationToken = default) => Task.Run(OnFetchData, cancellationToken);

    /// <summary>
    /// Wird beim Zuweisen von <see cref="IDataSource.RefreshData"/> Daten aufgerufen.
    /// </summary>
    /// <param name="callId">Die Aufruf Id.</param>
    /// <param name="items">Die <see cref="IEnumerable{T}"/> von <typeparamref name="TItem"/>.</param>
    /// <param name="cancellationToken">Wird verwendet um asynchrone Methodenaufrufe abzubrechen.</param>
    protected virtual void OnAssignItems(Guid callId, IEnumerable<TItem> items, CancellationToken cancellationToken = default)
    {
        if (cancellationToken.IsCancellationRequested)
        {
            Trace.WriteLine($"{_genericTypeName} -> Call {nameof(OnAssignItems)} overleaped cause of caller cancellation (callId: {callId})");

            return;
        }

        Trace.WriteLine($"{_genericTypeName} -> Call {nameof(OnAssignItems)} (callId: {callId})");

        List<TItem> additionalAllItems;

        try
        {
            // Materializes the sequence once, so the EmptyItem check and the copy below do not
            // enumerate the source again.
            additionalAllItems = items.ToList();

            // EmptyItem goes first unless it is null or already present: items [A, B] with
            // EmptyItem E become [E, A, B], while [E, A] stays as it is.
            if (!Equals(EmptyItem, null) && !additionalAllItems.Contains(EmptyItem))
            {
                additionalAllItems.Insert(0, EmptyItem);
            }

            try
            {
                lock (_itemsChangedSyncRoot)
                {
                    // Notifications stay off while the list is cleared and refilled and are
                    // switched back on in the outer finally block.
                    DisableCollectionChanges(InternalItems);

                    InternalItems.Clear();

                    // TakeWhile stops copying as soon as cancellation is requested, and the check
                    // below then clears the partial list.
                    foreach (var additionalAllItem in additionalAllItems.TakeWhile(item => !cancellationToken.IsCancellationRequested))
                    {
                        InternalItems.Add(additionalAllItem);
                    }

                    if (cancellationToken.IsCancellationRequested)
                    {
                        InternalItems.Clear();
                    }
                }
            }
            // Catches an OperationCanceledException. Documentation: https://learn.microsoft.com/en-us/dotnet/standard/threading/how-to-cancel-a-task-and-its-children
            catch (TaskCanceledException)
            {
                // Leaves the list empty rather than partly filled before rethrowing.
                InternalItems.Clear();

                throw;
            }
        }
        finally
        {
            // Runs after an exception too, so notifications are switched back on in every case.
            lock (_itemsChangedSyncRoot)
            {
                EnableCollectionChanges(InternalItems);
            }
        }
    }

    protected Task BeginRefreshAsync(Guid callId, CancellationToken cancellationToken)
    {
        Trace.WriteLine($"{_genericTypeName} -> Call {nameof(BeginRefreshAsync)} (callId: {callId})");

        // The early check returns when a refresh is already running. The repeat check under
        // _refreshItemsSyncRoot, which the IsBusy getter re-enters as C# locks allow, lets only
        // one caller set IsBusy and run OnBeginRefreshAsync.
        if (IsBusy)
        {
            return Task.CompletedTask;
        }

        lock (_refreshItemsSyncRoot)
        {
            if (IsBusy)
            {
                return Task.CompletedTask;
            }

            IsBusy = true;
        }

        return OnBeginRefreshAsync(cancellationToken);
    }

    protected Task EndRefreshAsync(Guid callId, CancellationToken cancellationToken = default)
    {
        Trace.WriteLine($"{_genericTypeName} -> Call {nameof(EndRefreshAsync)} (callId: {callId})");

        // Mirrors BeginRefreshAsync: only the caller that finds IsBusy set raises the refreshed
        // event, clears the flag and runs OnEndRefreshAsync.
        if (!IsBusy)
        {
            return Task.CompletedTask;
        }

        lock (_refreshItemsSyncRoot)
        {
            if (!IsBusy)
            {
                return Task.CompletedTask;
            }

            // Raised while the lock is still held and before IsBusy turns false, so handlers still
            // see IsBusy as true.
            RaiseDataRefreshed();

            IsBusy = false;
        }

        return OnEndRefreshAsync(cancellationToken);
    }

    protected virtual Task OnBeginRefreshAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;

    protected virtual void OnDisposing()
    {
        // Ends the subscription first, then disposes the subject it listened to.
        _refreshDelayedSubscriber.Dispose();
        _refreshSubject.Dispose();
    }

    protected virtual Task OnEndRefreshAsync(CancellationToken cancellationToken = default) => Task.CompletedTask;

    protected virtual async Task<TResult> OnInvokeCachedAsync<TKey, TResult>(TKey key, Func<CancellationToken, Task<TResult>> onFetchDataAsyncFunc, CancellationToken cancellationToken = default, bool forceRefresh = false)
    {
        key.ArgumentNotNull(nameof(key));

        onFetchDataAsyncFunc.ArgumentNotNull(nameof(onFetchDataAsyncFunc));

        if (cancellationToken.IsCancellationRequested)
        {
            return default;
        }

        // With IsSingletonCache, all instances of the same runtime type name share one cache;
        // otherwise each instance has its own.
        var cacheKey = (object)(IsSingletonCache ? _genericTypeName : this);

        var cache = GetDataSourceCache(cacheKey);

        var cacheSyncRoot = GetDataSourceCacheSyncRoot(cacheKey);

        if (cancellationToken.IsCancellationRequested)
        {
            return default;
        }

        // forceRefresh always fetches and overwrites; otherwise a fetch happens only when the key
        // is missing.
        var fetchDataAsync = forceRefresh;

        if (!forceRefresh && !cache.ContainsKey(key))
        {
            // Only the presence check runs under the key's lock. The fetch below runs outside it,
            // and its result replaces any entry stored under the key.
            lock (cacheSyncRoot)
            {
                if (!cache.ContainsKey(key))
                {
                    fetchDataAsync = true;
                }
            }
        }

        object result;

        if (fetchDataAsync)
        {
            result = await onFetchDataAsyncFunc(cancellationToken).ConfigureAwait(false);

            lock (cacheSyncRoot)
            {
                cache[key] = result;
            }
        }
        else
        {
            lock (cacheSyncRoot)
            {
                result = cache[key];
            }
        }

        // The stored value is cast back to TResult, so callers using the same key in one cache
        // must ask for the same result type.
        return (TResult)result;
    }
    #endregion

    #region Private private methods
    private void Dispose(bool disposing)
    {
        if (disposing)
        {
            OnDisposing();
        }
    }

    private Task<IEnumerable<TItem>> FetchDataAsync(Guid callId, CancellationToken cancellationToken = default)
    {
        Trace.WriteLine($"{_genericTypeName} -> Call {nameof(FetchDataAsync)} (callId: {callId})");

        if (!UseCache)
        {
            return OnFetchDataAsync(cancellationToken);
        }

        // The type name is the key and forceRefresh stays false, so after the first fetch later
        // refreshes reuse the stored sequence without calling OnFetchDataAsync.
        return OnInvokeCachedAsync(_genericTypeName, OnFetchDataAsync, cancellationToken);
    }
    #endregion

    #region Public public properties
    /// <summary>
    /// Das Element, das eine leere bzw. nicht ausgewählte Instanz repräsentiert.
    /// </summary>
    public TItem EmptyItem
    {
        get => _emptyItem;
        protected set => SetField(ref _emptyItem, value, nameof(EmptyItem));
    }

    /// <summary>
    /// Der Anzeigetext für die leere Instanz.
    /// </summary>
    public string EmptyText
    {
        get => _emptyText;
        protected set => SetField(ref _emptyText, value, nameof(EmptyText));
    }

    /// <summary>
    /// Zeigt an, ob seit dem Start der <see cref="OnRefreshDataAsync(Guid, CancellationToken)"/> Methode ein Task läuft, welcher die Daten lädt.
    /// </summary>
    public bool IsBusy
    {
        // Only BeginRefreshAsync and EndRefreshAsync set this flag.
        get => GetIsBusy();
        private set => SetField(ref _isBusy, value, nameof(IsBusy));
    }

    /// <summary>
    /// Zeigt an ob das Cachen genutzt werden soll.
    /// </summary>
    protected virtual bool UseCache { get; set; }

    /// <summary>
    /// Ist das Cachen aktiv, zeigt dies an ob der Cache instanz anhänging ist, oder als Singleton konzipiert ist.
    /// </summary>
    protected virtual bool IsSingletonCache { get; set; }
    #endregion

    #region Public public methods
    /// <summary>
    /// Only queues a refresh; the work runs later in RefreshDataDelayedAsync.
    /// </summary>
    public override void RefreshData() => _refreshSubject.OnNext(this);

    public override Task RefreshDataAsync(CancellationToken cancellationToken = default)
    {
        Trace.WriteLine($"{_genericTypeName} -> Call {nameof(RefreshDataAsync)}");

        // The token is checked only before queueing; the returned task completes at once and does
        // not wait for the refresh.
        if (cancellationToken.IsCancellationRequested)
        {
            return Task.FromCanceled(cancellationToken);
        }

        _refreshSubject.OnNext(this);

        return Task.CompletedTask;
    }
    #endregion

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
