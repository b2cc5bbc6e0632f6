/*
 * Document types in the Amazon upload queue, with localized labels read from
 * TransferObjectsResources through the Display attribute.
 */
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

namespace CYLATRO.Data.Contracts.TransferObjects.Amazon.Buchungsdaten
{
    public enum AmazonUploadQueueBelegtyp
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 matches no member.
        /// </summary>
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_IduBeleguploadBelegtypFilter_Description_Rechnung")]
        Rechnung = 1,
        [Display(ResourceType = typeof(TransferObjectsResources), Name = "Marktplatzverwaltung_Amazon_IduBeleguploadBelegtypFilter_Description_Rechnungskorrektur")]
        Rechnungskorrektur = 2,
    }
}
