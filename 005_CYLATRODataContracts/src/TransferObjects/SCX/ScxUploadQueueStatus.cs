using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Properties;

namespace CYLATRO.Data.Contracts.TransferObjects.SCX;

/// <summary>
/// Verkäufe-Upload-Queue Status
/// </summary>
public enum ScxUploadQueueStatus
{
    /// <summary>
    /// Warte auf PDF-Erzeugung
    /// </summary>
    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = "ScxUploadQueueStatus_WarteAufPdfErzeugung_Name")]
    WarteAufPdfErzeugung = 0,

    /// <summary>
    /// PDF-Erzeugung eingereiht
    /// </summary>
    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = "ScxUploadQueueStatus_PdfErzeugungEingereiht_Name")]
    PdfErzeugungEingereiht = 1,

    /// <summary>
    /// PDF-Erzeugung gestartet
    /// </summary>
    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = "ScxUploadQueueStatus_PdfErzeugungGestartet_Name")]
    PdfErzeugungGestartet = 2,

    /// <summary>
    /// Warte auf Upload
    /// </summary>
    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = "ScxUploadQueueStatus_WarteAufUpload_Name")]
    WarteAufUpload = 3,

    /// <summary>
    /// Upload abgeschlossen
    /// </summary>
    [EnumMember]
    [Display(ResourceType = typeof(Resources), Name = "ScxUploadQueueStatus_UploadAbgeschlossen_Name")]
    UploadAbgeschlossen = 4,
}
