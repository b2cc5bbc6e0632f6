/*
 * Turns a WarehouseTyp choice into a list item with a localized name. It also exposes the
 * storage-place kind that choice implies and whether a specific place may be picked.
 */
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;

internal sealed class WarehouseTypViewModel : KeyNameViewData<WarehouseTyp>
{
    public WarehouseTypViewModel(WarehouseTyp warehouseTyp) : base(warehouseTyp, GetName(warehouseTyp))
    {
        // Ladenlokal maps to Regalplatz and NurRegallagerplatz maps to Standard. Gesamtes and
        // BestimmterPlatz leave PlatzTyp null.
        if (Key == WarehouseTyp.Ladenlokal)
        {
            PlatzTyp = WarenlagerPlatzTyp.Regalplatz;
        }
        else if (Key == WarehouseTyp.NurRegallagerplatz)
        {
            PlatzTyp = WarenlagerPlatzTyp.Standard;
        }

        // Only BestimmterPlatz allows picking a place. For example, Ladenlokal gives PlatzTyp
        // Regalplatz and CanSelectPlatz false.
        CanSelectPlatz = Key == WarehouseTyp.BestimmterPlatz;
    }

    /// <summary>
    /// Static because it runs in the base constructor call, before the instance exists. A value not
    /// listed in the switch yields an empty name instead of throwing.
    /// </summary>
    private static string GetName(WarehouseTyp warehouseTyp)
    {
        switch (warehouseTyp)
        {
            case WarehouseTyp.Gesamtes:
                return VerwaltungResources
                    .Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_GesamtesLager;

            case WarehouseTyp.Ladenlokal:
                return VerwaltungResources
                    .Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_Ladenlokal;

            case WarehouseTyp.NurRegallagerplatz:
                return VerwaltungResources
                    .Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_Regalplatz;

            case WarehouseTyp.BestimmterPlatz:
                return VerwaltungResources
                    .Verkaufskanal_CylatroPos_Branch_Warehouse_Typ_BestimmterLagerplatz;

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Null when the warehouse type fixes no place kind.
    /// </summary>
    public WarenlagerPlatzTyp? PlatzTyp { get; }

    public bool CanSelectPlatz { get; }
}
