/*
 * Lists the storage places of the account's return warehouse, limited to standard and
 * goods-receipt places. It passes no warehouse-type source to the base class, so the base skips
 * its check on whether the selected type allows choosing a place. Places appear whenever a return
 * warehouse key is set, that warehouse exists and it uses storage-place management.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.DataSources;

internal sealed class ReturnWarehousePlacesDataSource : WarehousePlacesDataSourceBase
{
    // Return places are standard and goods-receipt places; there is no type list of its own.
    public ReturnWarehousePlacesDataSource(
        ICommonSelectorDataGateway commonSelectorDataGateway,
        WarehouseDataSource warehouseDataSource,
        Func<IPosAccount?> getAccountFunction
    ) : base(
        commonSelectorDataGateway,
        warehouseDataSource,
        null,
        [
            WarenlagerPlatzTyp.Standard,
            WarenlagerPlatzTyp.Wareneingang
        ],
        getAccountFunction
    ) {}

    protected override IEnumerable<Shared.KeyNameViewData<CYLATRO.Data.Contracts.Keys.WarenLagerPlatzKey>>? OnFetchData()
    {
        // The type is always Return. If CurrentAccount is null, GetData returns an empty list
        // before the key is used.
        return GetData(CurrentAccount?.ReturnWarehouseKey, WarehouseTyp.Return);
    }
}
