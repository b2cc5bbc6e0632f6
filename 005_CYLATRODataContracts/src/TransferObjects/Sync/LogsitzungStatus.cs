namespace CYLATRO.Data.Contracts.TransferObjects.Sync;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

/// <summary>
/// Synclog Status
/// </summary>
public enum LogsitzungStatus
{
    /// <summary>
    /// Keine Einschränkung
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Alle_Status")]
    KeineEinschraenkung = 0,

    /// <summary>
    /// Erfolgreich, ohne Warnung
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Erfolgreich")]
    ErfolgreichAbgeschlossen = 16,

    /// <summary>
    /// Erfolgreich, mit Warnung
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Erfolgreich_Mit_Warnung")]
    MitWarnungenAbgeschlossen = 64,

    /// <summary>
    /// Fehlerhaft
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Fehlerhaft")]
    FehlerhaftAbgebrochen = 129,

    /// <summary>
    /// Abgebrochen durch Benutzer
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Abgebrochen_Durch_Benutzer")]
    DurchBenutzerAbgebrochen = 254,

    /// <summary>
    /// Laufend
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Laufend")]
    Laufend = 255,
}
