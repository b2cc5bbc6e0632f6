namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

/// <summary>
/// Gibt an wie für einen Auftrag spezielle Steuerbehandlung angewendet wird.
/// </summary>
public enum Steuersonderbehandlung
{
    /// <summary>
    /// Keine Besonderheiten
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Steuersonderbehandlung_Enum_Keine_DisplayName")]
    Keine = 0,

    /// <summary>
    /// Reverse-Charge-Verfahren
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Steuersonderbehandlung_Enum_ReverseCharge_DisplayName")]
    ReverseCharge,

    /// <summary>
    /// Umsatzsteuerbefreit
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Steuersonderbehandlung_Enum_Umsatzsteuerbefreit_DisplayName")]
    Umsatzsteuerbefreit,

    /// <summary>
    /// Umsatzsteuerpflichtig
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Steuersonderbehandlung_Enum_Umsatzsteuerpflichtig_DisplayName")]
    Umsatzsteuerpflichtig,
}
