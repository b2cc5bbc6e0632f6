/*
 * Lists the storage places of the account's main warehouse, offering picking places before
 * standard places. Unlike the return variant, it passes the warehouse-type source, so places are
 * only listed when the account's selected type allows choosing a place.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.DataSources;

internal sealed class WarehousePlacesDataSource: WarehousePlacesDataSourceBase
{
    public WarehousePlacesDataSource(
        ICommonSelectorDataGateway commonSelectorDataGateway,
        WarehouseDataSource warehouseDataSource,
        WarehouseTypDataSource warehouseTypDataSource,
        Func<IPosAccount?> getAccountFunction
    ) : base(
        commonSelectorDataGateway,
        warehouseDataSource,
        warehouseTypDataSource,
        [
            WarenlagerPlatzTyp.Kommissionierplatz,
            WarenlagerPlatzTyp.Standard
        ],
        getAccountFunction
    ) {}

    protected override IEnumerable<Shared.KeyNameViewData<CYLATRO.Data.Contracts.Keys.WarenLagerPlatzKey>>? OnFetchData()
    {
        // Falls back to WarehouseTyp.Warehouse when the expression yields null; with a null
        // account GetData still returns an empty list.
        return GetData(CurrentAccount?.WarehouseKey, CurrentAccount?.WarehouseTyp ?? WarehouseTyp.Warehouse);
    }
}
