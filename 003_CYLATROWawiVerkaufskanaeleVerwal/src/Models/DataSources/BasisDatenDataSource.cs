/*
 * Loads the items of a selection list through a subclass's OnFetchData and hands them to the UI
 * thread, with an optional per-instance cache or a cache shared by all instances of the same
 * runtime type. GetData picks the source (instance cache, shared cache or a fresh fetch).
 * RefreshData and RefreshDataAsync wrap GetData in the Start/End hooks and the
 * refreshing/refreshed events, all marshalled through the dispatcher. A one-slot semaphore keeps
 * refreshes from overlapping, and every list GetData returns or stores is a fresh copy, so callers
 * never hold a cached list itself.
 */
using System.Threading;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Mvvm.Threading;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

public abstract class BasisDatenDataSource<TItem> : ObservableDataSource<TItem>, IVerkaufskanalDataSource<TItem>, IDisposable
{
    /// <summary>
    /// Number of ToList tries in CreateStableSnapshot before an ArgumentOutOfRangeException is let
    /// through to the caller.
    /// </summary>
    private const int MaxSnapshotAttempts = 3;

    private static readonly object dataSourceCacheLock = new();
    /// <summary>
    /// Shared cache keyed by runtime type name; as a static field of a generic class there is one
    /// dictionary per TItem, and every access goes through dataSourceCacheLock.
    /// </summary>
    private static readonly IDictionary<string, IList<object>> dataSourceCache = new Dictionary<string, IList<object>>();

    private readonly string _genericTypeName;

    private IList<TItem> _cache;
    private readonly IDispatcherService _dispatcherService;
    /// <summary>
    /// Single slot: async refreshes queue on it, while RefreshData skips its work when the slot is
    /// taken.
    /// </summary>
    private readonly SemaphoreSlim _refreshGate = new(1, 1);

    protected BasisDatenDataSource()
    {
        _genericTypeName = GetGenericName(GetType());
        _dispatcherService = DiContainer.Instance.GetInstance<IDispatcherService>();
    }
    
    private static string GetGenericName(Type type)
    {
        // Simple type name without namespace; for a generic subclass it keeps the arity suffix
        // (EnumDataSource`1) but not the type arguments.
        return type.Name;
    }

    protected virtual IEnumerable<TItem> GetData()
    {
        // The instance cache applies only to non-singleton sources; singletons go through the
        // shared dictionary below.
        if (UseCache && !IsSingleton && _cache is not null)
        {
            return CreateStableSnapshot(_cache);
        }

        IList<TItem> items = null;
        var fromCylatroApp = false;

        if (IsSingleton)
        {
            var cachedItem = GetDataSourceCache(_genericTypeName);
            if (cachedItem is not null)
            {
                fromCylatroApp = true;
                // The shared list was stored after the empty-item insert, so a hit already carries
                // EmptyItem and skips the insert below.
                items = CreateStableSnapshot(cachedItem.OfType<TItem>());
            }
        }

        if (items is null)
        {
            items = CreateStableSnapshot(OnFetchData());

            // EmptyItem defaults to default(TItem), so for reference types nothing is inserted
            // unless a subclass overrides it; Contains keeps it from appearing twice.
            if (AddEmptyItemToList && EmptyItem is not null && !items.Contains(EmptyItem))
            {
                items.Insert(0, EmptyItem);
            }
        }
        
        // Only a fresh fetch is written to the shared cache; a hit is not written back.
        if (IsSingleton && !fromCylatroApp)
        {
            AddDataSourceCache(_genericTypeName, items.Cast<object>().ToList());
        }

        if (UseCache && !IsSingleton)
        {
            _cache = CreateStableSnapshot(items);
        }

        return CreateStableSnapshot(items);
    }
    
    protected virtual void StartRefreshData()
    {
    }

    protected virtual void EndRefreshData()
    {
    }
    
    public override async Task RefreshDataAsync(CancellationToken cancellationToken = default)
    {
        await _refreshGate.WaitAsync(cancellationToken).ConfigureAwait(false);

        try
        {
            await _dispatcherService.InvokeAsync(() =>
            {
                StartRefreshData();
                RaiseDataRefreshing();
            }).ConfigureAwait(false);

            // GetData runs off the UI thread; if the token is already cancelled, the Task.Run task
            // is cancelled and the await throws, so neither EndRefreshData nor RaiseDataRefreshed
            // runs, but finally still releases the gate.
            var items = await Task.Run(GetData, cancellationToken).ConfigureAwait(false);

            // Cancellation after the fetch discards the result: the items keep their old values
            // and only EndRefreshData is called.
            if (!cancellationToken.IsCancellationRequested)
            {
                var snapshot = items?.ToList() ?? new List<TItem>();

                await _dispatcherService.InvokeAsync(() =>
                {
                    AssignItems(snapshot);
                    RaiseDataRefreshed();
                    EndRefreshData();
                }).ConfigureAwait(false);
            }
            else
            {
                await _dispatcherService.InvokeAsync(EndRefreshData).ConfigureAwait(false);
            }
        }
        finally
        {
            _refreshGate.Release();
        }
    }
    
    public override void RefreshData()
    {
        // Non-blocking: if any refresh, sync or async, holds the gate, this call returns without
        // loading or raising events.
        if (!_refreshGate.Wait(0))
        {
            return;
        }

        try
        {
            _dispatcherService.Invoke(() =>
            {
                StartRefreshData();
                RaiseDataRefreshing();
            }, true);

            // Unlike the async path, the fetch runs on the calling thread.
            var items = GetData();
            var snapshot = items?.ToList() ?? new List<TItem>();

            _dispatcherService.Invoke(() =>
            {
                AssignItems(snapshot);
                RaiseDataRefreshed();
                EndRefreshData();
            }, true);
        }
        finally
        {
            _refreshGate.Release();
        }
    }

    public void Dispose()
    {
        _refreshGate.Dispose();
    }

    protected virtual IEnumerable<TItem> OnFetchData()
    {
        return Enumerable.Empty<TItem>();
    }

    private static IList<object> GetDataSourceCache(string cacheKey)
    {
        IList<object> result = null;

        lock (dataSourceCacheLock)
        {
            if (dataSourceCache.ContainsKey(cacheKey))
            {
                result = dataSourceCache[cacheKey];
            }
        }
        
        return result;
    }
    
    private static void AddDataSourceCache(string cacheKey, IList<object> cache)
    {
        lock (dataSourceCacheLock)
        {
            dataSourceCache[cacheKey] = cache;
        }
    }

    private static void RemoveDataSourceCache(string cacheKey)
    {
        lock (dataSourceCacheLock)
        {
            dataSourceCache.Remove(cacheKey);
        }
    }

    private static List<TItem> CreateStableSnapshot(IEnumerable<TItem> items)
    {
        if (items is null)
        {
            return new List<TItem>();
        }

        // Retries when the source changes while being copied: failures on attempts 1 and 2 yield
        // the thread and try again; an exception on attempt 3 fails the filter and reaches the
        // caller.
        for (var attempt = 1; attempt <= MaxSnapshotAttempts; attempt++)
        {
            try
            {
                return items.ToList();
            }
            catch (ArgumentOutOfRangeException) when (attempt < MaxSnapshotAttempts)
            {
                Thread.Yield();
            }
        }

        return items.ToList();
    }

    public virtual TItem EmptyItem => default;

    public virtual bool AddEmptyItemToList => true;
    
    public virtual string EmptyText => string.Empty;

    public virtual bool IsBusy => false;
    
    public virtual bool IsSingleton => false;

    public virtual bool UseCache => true;
    
    public void ClearCache()
    {
        _cache = null;
        // Removes the shared entry for every instance with the same type name, not only for this
        // one.
        RemoveDataSourceCache(_genericTypeName);
    }
    
    public void ReloadCache()
    {
        ClearCache();
        // If a refresh holds the gate, RefreshData returns at once; the caches stay cleared, so
        // the next GetData fetches anew.
        RefreshData();
    }
}
