namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

/// <summary>
/// Gibt den Artikelbeschreibungstyp
/// </summary>
public enum Artikelbeschreibungstyp
{
    /// <summary>
    /// Keine Artikelbeschreibung
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Enum_Artikelbeschreibungstyp_Keine")]
    Keine = 0,

    /// <summary>
    /// Kürzere Artikelbeschreibung
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Enum_Artikelbeschreibungstyp_Kurz")]
    Kurz = 1,

    /// <summary>
    /// Längere Artikelbeschreibung
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Enum_Artikelbeschreibungstyp_Lang")]
    Lang = 2,
}
