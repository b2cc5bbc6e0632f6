/*
 * Lists only the active Amazon accounts from the account factory, and registers IsActive for
 * observation because the filter below depends on it.
 */
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;

/// <summary>
/// Definiert die Datenquelle für die Auflistung der Amazon-Kanalkonten im
/// <see cref="AmazonChannelAccountListViewModel"/>.
/// </summary>
internal sealed class AmazonAccountChannelDataSource : AccountFactoryDataSource<IAmazonAccount>
{
    internal AmazonAccountChannelDataSource(IVerkaufskanalAccountFactory<IAmazonAccount> accountFactory)
        : base(accountFactory)
    {
        ObserveAccountProperties(nameof(IAmazonAccount.IsActive));
    }

    /// <summary>
    /// An account stays in the list only while IsActive is true.
    /// </summary>
    protected override bool OnFilterData(IAmazonAccount account) => account.IsActive;
}
