/*
 * Shared logic that turns a warehouse key and warehouse type into a list of active storage places
 * as key and name pairs. Subclasses choose the allowed place types and, optionally, a
 * warehouse-type source, then call GetData from OnFetchData with the key and type taken from the
 * current account. GetData consults the warehouse source for storage-place management and the type
 * source for whether a place may be chosen, then asks the gateway for the places. The injected
 * sources are read on every call, so their contents at that moment decide the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.DataSources;

internal class WarehousePlacesDataSourceBase:
    SimpleAccountDataSource<IPosAccount, Shared.KeyNameViewData<WarenLagerPlatzKey>>
{
    private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;
    private readonly WarehouseDataSource _warehouseDataSource;
    /// <summary>
    /// May be null; the return-places subclass passes null, which disables the type check in
    /// GetData.
    /// </summary>
    private readonly WarehouseTypDataSource _warehouseTypDataSource;
    /// <summary>
    /// Defines both which place types are requested and the sort order of the result.
    /// </summary>
    private readonly WarenlagerPlatzTyp[] _warenlagerPlatzTyps;

    public WarehousePlacesDataSourceBase(
        ICommonSelectorDataGateway commonSelectorDataGateway,
        WarehouseDataSource warehouseDataSource,
        WarehouseTypDataSource warehouseTypDataSource,
        WarenlagerPlatzTyp[] warenlagerPlatzTyps,
        Func<IPosAccount?> getAccountFunction
    ): base (getAccountFunction)
    {
        _commonSelectorDataGateway = commonSelectorDataGateway;
        _warehouseDataSource = warehouseDataSource;
        _warehouseTypDataSource = warehouseTypDataSource;
        _warenlagerPlatzTyps = warenlagerPlatzTyps;
    }

    /// <summary>
    /// Returns an empty list rather than null when it cannot build a result.
    /// </summary>
    protected IEnumerable<Shared.KeyNameViewData<WarenLagerPlatzKey>>? GetData(WarenlagerKey warenlagerKey, WarehouseTyp warehouseTyp)
    {
        // Empty result when there is no account, when a type source exists but the entry for
        // warehouseTyp is missing or has CanSelectPlatz not true, or when the key is null or new.
        // Example: type Tray with CanSelectPlatz false gives an empty list.
        if (CurrentAccount == null || (_warehouseTypDataSource != null && _warehouseTypDataSource.FirstOrDefault(item => item.Key == warehouseTyp)?.CanSelectPlatz != true) || warenlagerKey.IsNullOrNew())
        {
            return new List<Shared.KeyNameViewData<WarenLagerPlatzKey>>();
        }
                
        var typs = _warenlagerPlatzTyps;
        // If the warehouse is not in the warehouse source or does not use storage-place
        // management, the type filter becomes a one-element array holding the enum's default value
        // instead of the configured types.
        if(_warehouseDataSource.FirstOrDefault(item => warenlagerKey.Equals(item.Key))?.UseLagerplatzVerwaltung != true) {
            typs = new WarenlagerPlatzTyp[1];
        }

        return _commonSelectorDataGateway.GetWarenlagerPlaetzeByWarenlager(new() 
            {
                Statuses        = [WarenlagerPlatzStatus.Aktiv],
                WarenlagerPlatzTyp = typs,
                WarenlagerKey   = warenlagerKey
            })
            .OrderBy(item => Array.IndexOf(typs, item.WarenlagerPlatzTyp))
            .Select(p => new Shared.KeyNameViewData<WarenLagerPlatzKey>(p.WarenLagerPlatzKey, p.Name));
    }
}
