namespace CYLATRO.Data.Contracts.TransferObjects.Sync;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

/// <summary>
/// Die möglichen Typen eimer Logsitzung
/// </summary>
public enum LogsitzungTyp
{
    /// <summary>
    /// Zahlungsabgleich
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Zahlungsabgleich")]
    Zahlungsabgleich = 0,

    /// <summary>
    /// Zahlungsausgang
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Zahlungsausgang")]
    Zahlungsausgang,

    /// <summary>
    /// Ebayabgleich
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Ebayabgleich")]
    EbayAbgleich,

    /// <summary>
    /// VCS-Abgleich
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_VCS_Abgleich")]
    VCSAbgleich,

    /// <summary>
    /// Sync
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Sync")]
    Sync,

    /// <summary>
    /// POS
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Pos")]
    Pos,

    /// <summary>
    /// Digitales Event Backend
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Dbes")]
    Dbes,

    /// <summary>
    /// Wawi-Log
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Wawi_Log")]
    WawiLog,

    /// <summary>
    /// SCX-Abgleich
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_SCX_Abgleich")]
    ScxAbgleich,

    /// <summary>
    /// Connector
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Sync_LogsitzungTyp_DisplayName_Connector_Abgleich")]
    Connector,
}
