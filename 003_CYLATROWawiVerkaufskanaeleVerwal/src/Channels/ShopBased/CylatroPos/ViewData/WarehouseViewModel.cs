/*
 * List item for a warehouse, built either from a WarenlagerDto or from its key, name and flag. It
 * carries whether the warehouse uses storage-place management.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;

internal sealed class WarehouseViewModel : KeyNameViewData<WarenlagerKey>
{
    public WarehouseViewModel(WarenlagerDto warenlager)
        : this(warenlager.WarenlagerKey, warenlager.Name, warenlager.UseLagerplatzVerwaltung)
    {
    }

    public WarehouseViewModel(WarenlagerKey warenlagerKey, string name, bool useLagerplatzVerwaltung) : base(warenlagerKey, name)
    {
        UseLagerplatzVerwaltung = useLagerplatzVerwaltung;
    }

    public bool UseLagerplatzVerwaltung { get; }

    /// <summary>
    /// Placeholder item with a null key and the empty-warehouse resource text. It reports no
    /// storage-place management.
    /// </summary>
    public static WarehouseViewModel CreateEmptyItem() => new(null, VerkaufswegeResources.EmptyViewData_EmptyWarehouse, false);
}
