namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

/// <summary>
/// Status einer Gutschrift
/// </summary>
public enum GutschriftStatus
{
    /// <summary>
    /// Gültige Gutschrift
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Gutschrift_Enum_GutschriftStatus_Valide")]
    Valide = 0,

    /// <summary>
    /// Ungültige Gutschrift
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Gutschrift_Enum_GutschriftStatus_Invalide")]
    Invalide = 255,
}
