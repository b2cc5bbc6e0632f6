namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel;

/// <summary>
/// Enum für die Herkunft eines Auftrags
/// </summary>
public enum Auftragsherkunft
{
    /// <summary>
    /// Herkunft unbekannt
    /// </summary>
    [Description("Unbekannt")]
    Unbekannt = 0,

    /// <summary>
    /// Herkunft aus CYLATRO-Shop
    /// </summary>
    [Description("CYLATROShop")]
    CYLATROShop = 1,

    /// <summary>
    /// Herkunft aus eBay
    /// </summary>
    [Description("eBay")]
    eBay = 2,

    /// <summary>
    /// Herkunft aus Amazon. Numeric values are the stored contract, so keep 3 fixed.
    /// </summary>
    [Description("Amazon")]
    Amazon = 3,

    /// <summary>
    /// Herkunft aus einem sonstigen Shop, value 4.
    /// </summary>
    [Description("Fremdshop")]
    Fremdshop = 4,
}
