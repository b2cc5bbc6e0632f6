/*
 * Warehouse kinds with fixed numbers 0 to 12 and plain German display labels.
 */
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;

public enum WarenlagerTyp
{
    /// <summary>
    /// Explicit values keep each number stable if members are reordered, which matters wherever the
    /// enum is stored or sent as an integer; the next free number is 13.
    /// </summary>
    [Display(Name = "Standard")] Standard = 0,
    [Display(Name = "Fulfillment")] Fulfillment = 1,
    [Display(Name = "WMS Lager")] WMS = 2,
    [Display(Name = "FBA")] FBA = 3,
    [Display(Name = "Streckenlager")] Streckenlager = 4,
    [Display(Name = "CYLATRO-Fulfillment Network")] CylatroFulfillmentNetwork = 5,
    [Display(Name = "Lagerspezifisch")] Lagerspezifisch = 6,
    [Display(Name = "Auslagernd")] Auslagernd = 7,
    [Display(Name = "Systemlager")] Systemlager = 8,
    [Display(Name = "Lieferdienst")] DeliveryProvider = 9,
    [Display(Name = "eBay weltweit")] Ebayweltweit = 10,
    [Display(Name = "Artikellager")] ArtikelLager = 11,
    [Display(Name = "Retourenlager")] Return = 12,
}
