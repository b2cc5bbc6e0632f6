/*
 * Sales channels, each with a short Description and a Display name naming its shop or marketplace
 * group.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.TransferObjects.Distribution;

public enum DistributionType
{
    /// <summary>
    /// Verkaufskanaele has no attributes and is 0, the default value; the channels after it count
    /// up from 1 (CylatroShop) to 8 (BI).
    /// </summary>
    Verkaufskanaele,

    [Description("CYLATRO-Shop")]
    [Display(Name = "Onlineshop - CYLATRO-Shop", Description = "CYLATRO-Shop")]
    CylatroShop,

    [Description("Amazon")]
    [Display(Name = "Marktplatz - Amazon", Description = "Amazon")]
    Amazon,

    [Description("eBay")]
    [Display(Name = "Marktplatz - eBay", Description = "eBay")]
    Ebay,

    [Description("CYLATRO-POS")]
    [Display(Name = "Filiale - CYLATRO-POS", Description = "CYLATRO-POS")]
    CylatroPos,

    [Description("CYLATRO-Connector")]
    [Display(Name = "Drittshop - CYLATRO-Connector", Description = "CYLATRO-Connector")]
    CylatroConnector,

    [Description("SCX")]
    [Display(Name = "Marktplatz", Description = "Weitere Marktplätze")]
    SCX,
    [Description("CYLATRO-Vouchers")]
    [Display(Name = "CYLATRO-Vouchers", Description = "CYLATRO-Vouchers")]
    Vouchers,
    
    [Description("CYLATRO-BI")]
    [Display(Name = "CYLATRO-BI", Description = "CYLATRO-BI")]
    BI,

    /// <summary>
    /// Konten jumps to 100, apart from the channel range 0 to 8, and carries no attributes.
    /// </summary>
    Konten = 100,
}
