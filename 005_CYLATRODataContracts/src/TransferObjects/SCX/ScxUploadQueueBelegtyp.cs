using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

namespace CYLATRO.Data.Contracts.TransferObjects.SCX;

/// <summary>
/// SCX-Upload BelegTypen
/// </summary>
public enum ScxUploadQueueBelegtyp
{
    /// <summary>
    /// Rechnung
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Scx_BeleguploadBelegtypFilter_Description_Rechnung")]
    Rechnung = 1,

    /// <summary>
    /// Rechnungskorrektur
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Scx_BeleguploadBelegtypFilter_Description_Rechnungskorrektur")]
    Rechnungskorrektur = 2,
}
