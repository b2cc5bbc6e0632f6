namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

/// <summary>
/// Gibt den Typ der Kosten eines Auftrags an
/// </summary>
public enum Auftragkostentyp
{
    /// <summary>
    /// Wert 0, unbekannt
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AuftragkostentypEnum_Unbekannt_Name")]
    Unbekannt = 0,

    /// <summary>
    /// Provision/Systempauschale
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AuftragkostentypEnum_Kommission_Name")]
    Kommission = 1,

    /// <summary>
    /// Retourenbearbeitung
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AuftragkostentypEnum_Retourenhandling_Name")]
    Retourenhandling = 2,

    /// <summary>
    /// Fulfillment
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AuftragkostentypEnum_Fulfillment_Name")]
    Fulfillment = 3,

    /// <summary>
    /// Verpackung
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AuftragkostentypEnum_Verpackung_Name")]
    Verpackung = 4,

    /// <summary>
    /// Versandkosten (Einkauf)
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AuftragkostentypEnum_VersandEk_Name")]
    VersandEk = 5,

    /// <summary>
    /// Versandhandling
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AuftragkostentypEnum_Versandhandling_Name")]
    Versandhandling = 6,

    /// <summary>
    /// Amazon-Prime-Versandhandling
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AuftragkostentypEnum_AmazonPrimeVersandhandling_Name")]
    AmazonPrimeVersandhandling = 7,

    /// <summary>
    /// Gebühren
    /// </summary>
    [Display(ResourceType = typeof(TransferObjectsResources), Name = "AuftragkostentypEnum_Gebuehren_Name")]
    Gebuehren = 8,
}
