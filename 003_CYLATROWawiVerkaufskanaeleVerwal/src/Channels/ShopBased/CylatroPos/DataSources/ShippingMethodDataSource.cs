/*
 * Supplies the shipping-method choices for a POS account setting. The base data source keeps a
 * function that returns the account. OnFetchData reads the active shipping methods from the common
 * selector gateway and wraps each one as a key/name view model.
 */
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.DataSources;

internal sealed class ShippingMethodDataSource : SimpleAccountDataSource<IPosAccount, ShippingMethodViewModel>
{
    private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;

    public ShippingMethodDataSource(ICommonSelectorDataGateway commonSelectorDataGateway, Func<IPosAccount> getAccountFunction) : base(getAccountFunction)
    {
        _commonSelectorDataGateway = commonSelectorDataGateway;
    }

    /// <summary>
    /// The gateway is called when OnFetchData runs, and only the Select projection is deferred.
    /// This method does not read the account from the base class.
    /// </summary>
    protected override IEnumerable<ShippingMethodViewModel> OnFetchData()
    {
        return _commonSelectorDataGateway
            .GetActiveVersandarten()
            .Select(versandart => new ShippingMethodViewModel(versandart.Key, versandart.Bezeichnung));
    }
}
