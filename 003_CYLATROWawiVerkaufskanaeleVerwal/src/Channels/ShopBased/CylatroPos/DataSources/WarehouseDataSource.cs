/*
 * Offers the warehouses a POS account can pick from: it takes every warehouse the common-selector
 * gateway reports and keeps those that are active and of type Standard or DeliveryProvider. The
 * place and type data sources look up entries here by key to read whether a warehouse uses
 * storage-place management.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.DataSources;

internal sealed class WarehouseDataSource:
    BasisDatenDataSource<WarehouseViewModel>
{
    private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;

    public WarehouseDataSource(ICommonSelectorDataGateway commonSelectorDataGateway)
    {
        _commonSelectorDataGateway = commonSelectorDataGateway;
    }

    protected override IEnumerable<WarehouseViewModel> OnFetchData()
    {
        WarenlagerTyp[] allowedWarehousetypes =
        [
            WarenlagerTyp.Standard,
            WarenlagerTyp.DeliveryProvider
        ];
        // An inactive Standard warehouse and an active warehouse of any other type are both
        // dropped, so an account key pointing at one of them finds no match in the lookups.
        return _commonSelectorDataGateway.GetAvailableWarenlager()
            .Where(w => allowedWarehousetypes.Contains(w.WarenlagerTyp) && w.Aktiv)
            .Select(item => new WarehouseViewModel(item));
    }

    /// <summary>
    /// No blank entry is put in front of the list.
    /// </summary>
    public override bool AddEmptyItemToList => false;

    /// <summary>
    /// Built once per instance and reused.
    /// </summary>
    public override WarehouseViewModel EmptyItem { get; } = WarehouseViewModel.CreateEmptyItem();
}
