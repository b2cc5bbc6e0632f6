namespace CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.Properties;

/// <summary>
/// AmazonLoadCustomDataType
/// </summary>
public enum AmazonLoadCustomDataType
{
    /// <summary>
    /// Zip an Auftrag anhängen
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "Verkaufskanaele_Amazon_LoadCustomData_Zip_an_Auftrag_anhaengen")]
    AddToOrder = 1,

    /// <summary>
    /// Zip lokal ablegen
    /// </summary>
    [Display(ResourceType = typeof(Resources), Name = "Verkaufskanaele_Amazon_LoadCustomData_Zip_lokal_ablegen")]
    SaveLocal = 2,
}
