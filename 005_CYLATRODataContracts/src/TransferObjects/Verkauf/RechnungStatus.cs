namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

/// <summary>
/// Status einer Rechnung
/// </summary>
public enum RechnungStatus
{
    /// <summary>
    /// Es existiert keine Rechnung zu einem Auftrag
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Auftrag_Enum_Rechnungstatus_KeineRechnung")]
    KeineRechnung = 0,

    /// <summary>
    /// Es liegt eine Teilrechnung vor
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Auftrag_Enum_Rechnungstatus_Teilrechnung")]
    Teilweise = 1,

    /// <summary>
    /// Es liegt eine vollständige Rechnung vor
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Auftrag_Enum_Rechnungstatus_RechnungVollstaendig")]
    Vollstaendig = 2,
}
