namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

/// <summary>
/// Stornotyp einer Gutschrift
/// </summary>
public enum GutschriftStornoTyp
{
    /// <summary>
    /// Rechnung und Gutschrift sind valide
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Gutschrift_Enum_StornoTyp_Gutschrift_Rechnungskorrektur")]
    KeinStornoTyp = 0,

    /// <summary>
    /// Eine Rechnung wurde einzig und allein als Stornorechnung erstellt
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Gutschrift_Enum_StornoTyp_Stornorechnung")]
    StornoRechnung = 1,

    /// <summary>
    /// Eine Gutschrift wurde aufgrund einer (Storno-)Rechnung erstellt
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Gutschrift_Enum_StornoTyp_Stornorechnungskorrektur")]
    StornoRechnungskorrektur = 2,
}
