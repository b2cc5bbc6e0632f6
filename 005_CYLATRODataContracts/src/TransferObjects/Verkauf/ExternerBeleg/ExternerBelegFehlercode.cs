namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf.ExternerBeleg;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

/// <summary>
/// Fehlercodes der Übergabe von externen Belegen aus diversen Plattformen an CYLATRO-Wawi.
/// </summary>
public enum ExternerBelegFehlercode
{
    /// <summary>
    /// Alles ok
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Verkauf_Externe_Belege_Fehlermeldung_Description_Fehlerfrei")]
    Fehlerfrei = 0,

    /// <summary>
    /// Fehlerhafte Steuereinstellungen
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Verkauf_Externe_Belege_Fehlermeldung_Description_FehlerhafteSteuereinstellungen")]
    Steuereinstellungen = 100,
}
