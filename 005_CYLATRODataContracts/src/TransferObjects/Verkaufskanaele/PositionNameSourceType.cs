namespace CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Properties;

/// <summary>
/// Ablageort der Amazon-Produktnamen
/// </summary>
public enum PositionNameSourceType
{
    /// <summary>
    /// Globale Ausgabeweg
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "Verkaufskanaele_Amazon_ProduktnamenErsetzenDurch_GobalerAusgabeweg")]
    GlobalerAusgabeweg = 0,

    /// <summary>
    /// Amazon-Ausgabeweg
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "Verkaufskanaele_Amazon_ProduktnamenErsetzenDurch_AmazonAusgabeweg")]
    AmazonAusgabeweg = 1,
}
