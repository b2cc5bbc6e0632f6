using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources;

/// <summary>
/// The SCX channel price type view data source
/// </summary>
/// <seealso cref="CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources.SimpleAccountDataSource{CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX.IScxAccount,CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData.SCXChannelPriceTypeViewData}"/>
internal sealed class SCXChannelPriceTypeViewDataSource : SimpleAccountDataSource<IScxAccount, SCXChannelPriceTypeViewData>
{
    /// <summary>
    /// The customer group dataSource
    /// </summary>
    private readonly CustomerGroupDataSource _customerGroupDataSource;

    /// <summary>
    /// The shop and customer group dictionary. Needed to keep state while changing the account data.
    /// </summary>
    private readonly Dictionary<(ShopKey, int), KundenGruppeKey> _shopKundengruppe = [];

    /// <summary>
    /// Initializes a new instance of the <see cref="SCXChannelPriceTypeViewDataSource"/> class.
    /// </summary>
    /// <param name="getAccountFunction">The get account function.</param>
    /// <param name="customerGroupDataSource">The customer group data source.</param>
    internal SCXChannelPriceTypeViewDataSource(Func<IScxAccount> getAccountFunction, CustomerGroupDataSource customerGroupDataSource)
        : base(getAccountFunction)
    {
        // The customer group source is handed to every view data row, so it must be present before
        // any fetch.
        customerGroupDataSource.ArgumentNotNull(nameof(customerGroupDataSource));
        this._customerGroupDataSource = customerGroupDataSource;
    }

    /// <summary>
    /// Called when [fetch data].
    /// </summary>
    /// <returns>
    /// Task with the result.
    /// </returns>
    protected override IEnumerable<SCXChannelPriceTypeViewData> OnFetchData()
    {
        // The shop key is captured once per fetch; each lambda below closes over this value and
        // not over the account at call time.
        var shopKey = this.CurrentAccount?.ShopKey;
        return this.CurrentAccount?.ChannelPriceTypes?
            .Select(priceType =>
            {
                // A group chosen earlier for this shop and price type id is restored here, so a
                // refetch after the account data changes keeps the user's choice; without a shop
                // key or a stored entry it starts as null.
                var customerGroupKey = (shopKey != null) && this._shopKundengruppe.ContainsKey((shopKey, priceType.ChannelPriceTypeId))
                    ? this._shopKundengruppe[(shopKey, priceType.ChannelPriceTypeId)]
                    : null;
                return new SCXChannelPriceTypeViewData(priceType, this._customerGroupDataSource, t =>
                {
                    // Choices are remembered only when a shop key exists and the new group is not
                    // null; clearing a group leaves the last stored key in the dictionary.
                    if ((shopKey != null) && (t != null))
                    {
                        // The key pairs shop and price type id, so the same id under another shop
                        // keeps its own group.
                        this._shopKundengruppe[(shopKey, priceType.ChannelPriceTypeId)] = t;
                    }
                }, customerGroupKey);
            })
            .OrderBy(viewData => viewData.DisplayName) ?? Enumerable.Empty<SCXChannelPriceTypeViewData>();
    }
}
