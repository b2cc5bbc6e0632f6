/*
 * Offers the warehouse types a POS account can choose for its main warehouse. Warehouse is always
 * offered; Tray, Box and Return are added only when the account's warehouse, looked up in the
 * warehouse source, uses storage-place management. WarehousePlacesDataSourceBase reads these
 * entries by type to decide whether places may be chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroPos;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.DataSources;

internal sealed class WarehouseTypDataSource:
    SimpleAccountDataSource<IPosAccount, WarehouseTypViewModel>
{
    private readonly WarehouseDataSource _warehouseDataSource;

    public WarehouseTypDataSource(
        WarehouseDataSource warehouseDataSource,
        Func<IPosAccount?> getAccountFunction
    ) : base(getAccountFunction)
    {
        _warehouseDataSource = warehouseDataSource;
    }

    protected override IEnumerable<WarehouseTypViewModel> OnFetchData()
    {
        // Null when there is no account, the account's key is null or new, or no active allowed
        // warehouse has that key.
        var warehouseViewModel = _warehouseDataSource
            .FirstOrDefault(item => CurrentAccount != null && !CurrentAccount.WarehouseKey.IsNullOrNew() && CurrentAccount.WarehouseKey.Equals(item.Key));
        
        // Warehouse is offered in every case, even with no account.
        var list = new List<WarehouseTypViewModel>
        {
            new(WarehouseTyp.Warehouse)
        };
        
        // A warehouse without storage-place management offers only Warehouse.
        if(warehouseViewModel?.UseLagerplatzVerwaltung == true)
        {
            list.Add(new(WarehouseTyp.Tray));
            list.Add(new(WarehouseTyp.Box));
            list.Add(new(WarehouseTyp.Return));
        }

        return list;
    }
}
