/*
 * Gathers accounts from several channel data sources into one list of view-data wrappers, filtered
 * by active state and name, and lets single accounts be added or removed by key. A fetch runs
 * OnFetchData into GetAccounts, which reads StatusType and SearchText when it runs, so set both
 * before refreshing. Add and Remove find a key through FindAccount, which picks the channel source
 * whose distribution type matches the key. One lock guards the source list, which is emptied on
 * dispose; after that, lookups find nothing and fetches return nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

internal sealed class AccountDataSource : VerkaufskanalDataSource<VerkaufskanalAccountViewData>
{
    private readonly List<IAccountChannelDataSource> _channelDataSources = new();
    private readonly object _channelDataSourcesSyncRoot = new();

    /// <summary>
    /// Copies the given sources into the private list; with an empty collection it stays empty, so
    /// fetches return no accounts and key lookups return null.
    /// </summary>
    public AccountDataSource(IReadOnlyCollection<IAccountChannelDataSource> dataSources) : base(default(VerkaufskanalAccountViewData)!)
    {
        if (!dataSources.Any())
        {
            return;
        }

        foreach (IAccountChannelDataSource dataSource in dataSources)
        {
            _channelDataSources.Add(dataSource);
        }
    }

    /// <summary>
    /// Returns false and changes nothing when no matching channel source holds the key; nothing
    /// checks for an account already present, so adding the same key twice adds two wrappers.
    /// </summary>
    internal bool Add(DistributionAccountKey accountKey)
    {
        IVerkaufskanalAccountBase? account = FindAccount(accountKey);

        bool accountAdded = false;
        if (account != null)
        {
            Add(new VerkaufskanalAccountViewData(account));
            accountAdded = true;
        }

        return accountAdded;
    }

    internal bool Remove(DistributionAccountKey accountKey)
    {
        IVerkaufskanalAccountBase? account = FindAccount(accountKey);
        if (account == null)
        {
            // Falls back to the wrapper already held here, so an account its channel source has
            // since dropped can still be removed by key.
            account = this.FirstOrDefault(item => item.AccountKey == accountKey)?.Account;
        }

        bool accountRemoved = false;
        if (account != null)
        {
            accountRemoved = Remove(new VerkaufskanalAccountViewData(account));
        }

        return accountRemoved;
    }

    private IVerkaufskanalAccountBase? FindAccount(DistributionAccountKey accountKey)
    {
        accountKey.ArgumentNotNull(nameof(accountKey));

        IAccountChannelDataSource? dataSource;
        lock (_channelDataSourcesSyncRoot)
        {
            // Only the first source whose distribution type, cast to int, equals the key's type is
            // searched; a later source of the same type is never consulted.
            dataSource = _channelDataSources.FirstOrDefault(ds => (int)ds.DistributionType == accountKey.DistributionType);
        }

        if (dataSource == null)
        {
            return null;
        }

        return dataSource.OfType<IVerkaufskanalAccountBase>()
                         .FirstOrDefault(a => a.AccountKey.Equals(accountKey));
    }

    protected override IEnumerable<VerkaufskanalAccountViewData> OnFetchData()
    {
        return GetAccounts();
    }

    public FilterStatusViewModel.StatusType StatusType { get; set; }

    public string? SearchText { get; set; }

    private IEnumerable<VerkaufskanalAccountViewData> GetAccounts()
    {
        lock (_channelDataSourcesSyncRoot)
        {
            if (!_channelDataSources.Any())
            {
                return Enumerable.Empty<VerkaufskanalAccountViewData>();
            }

            // ToList runs inside the lock, so filtering and sorting happen while the source list
            // cannot change, and the caller gets a fixed snapshot.
            return _channelDataSources.SelectMany(dataSource =>
                                                  {
                                                      // Sorting is done per source, so results keep source
                                                      // order and are ordered by channel then account name
                                                      // only within each source's block.
                                                      return dataSource.OfType<IVerkaufskanalAccountBase>()
                                                                       .Where(item =>
                                                                              {
                                                                                  // Any status other than Aktiv selects inactive
                                                                                  // accounts.
                                                                                  bool accountActive = StatusType == FilterStatusViewModel.StatusType.Aktiv ? item.IsAccountActive : !item.IsAccountActive;
                                                                                  // Null or empty search text matches every account;
                                                                                  // otherwise the name must contain it, ignoring case.
                                                                                  bool searchIn = string.IsNullOrEmpty(SearchText) || item.AccountName.Contains(SearchText, StringComparison.InvariantCultureIgnoreCase);

                                                                                  return accountActive && searchIn;
                                                                              })
                                                                       .Select(account => new VerkaufskanalAccountViewData(account))
                                                                       .OrderBy(a => a.ChannelName)
                                                                       .ThenBy(a => a.AccountName);
                                                  })
                                     .ToList();
        }
    }

    protected override void OnDisposing()
    {
        base.OnDisposing();

        lock (_channelDataSourcesSyncRoot)
        {
            _channelDataSources.Clear();
        }
    }
}
