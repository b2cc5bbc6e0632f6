/*
 * Carriers and services that shipping data can be exported with, numbered explicitly, each with a
 * German Description and a Display name resolved from TransferObjectsResources.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using CYLATRO.Data.Contracts.TransferObjects.Verkauf.Resources;

namespace CYLATRO.Data.Contracts.TransferObjects.Shipping;

public enum ShippingServiceProviderType
{
    /// <summary>
    /// The Display names are plain string keys: each $ string has no holes and is a constant, so
    /// unlike nameof, a key with no matching resource property still compiles and fails only when
    /// GetName looks it up at runtime.
    /// </summary>
    [Description("Kein Export via CYLATRO-ShippingLabels")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_Kein_Export")]
    None = 0,
    [Description("Export mit DHL Intraship")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_DHL_Intraship")]
    DHLIntraship = 1,
    [Description("Export mit DHL Express")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_DHL_Express")]
    DHLExpress = 2,
    [Description("Export mit DPD Cloud Service")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_DPD_Cloud_Service")]
    DPDCloudService = 3,
    [Description("Export mit Hermes B2C")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_Hermes_B2C")]
    HermesB2C = 4,
    [Description("Export mit Internetmarke")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_Internetmarke")]
    Internetmarke = 5,
    [Description("Export mit UPS")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_UPS")]
    UPS = 6,
    [Description("Export mit DHL Versenden")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_DHL_Versenden")]
    DHLVersenden = 7,
    [Description("Export mit DHL Express GWS")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_DHL_Express_GWS")]
    DHLExpressGws = 8,
    /// <summary>
    /// Value 9 is skipped, since DHLExpressGws is 8 and HermesHSI is 10, so casting 9 gives an
    /// undefined value.
    /// </summary>
    [Description("Export mit Hermes HSI")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_Hermes_HSI")]
    HermesHSI = 10,
    [Description("Export mit GLS")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_GLS")]
    GLS = 11,
    /// <summary>
    /// This key contains a non-ASCII letter, so the matching resource property name has to use the
    /// same character.
    /// </summary>
    [Description("Export mit Österreichische Post")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_Österreichische_Post")]
    PostAt = 12,
    [Description("Export mit PARCEL.ONE")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_PARCEL_ONE")]
    ParcelOne = 13,
    /// <summary>
    /// DHLGKVAPI3 and DHLGKVAPI4 are shown as DHL Versenden 3.0 and 4.0 and are separate from
    /// DHLVersenden (7); each keeps its own number.
    /// </summary>
    [Description("Export mit DHL Versenden 3.0")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_DHL_Versenden_3_0")]
    DHLGKVAPI3 = 14,
    [Description("Export mit DHL Versenden 4.0")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_DHL_Versenden_4_0")]
    DHLGKVAPI4 = 15,
    /// <summary>
    /// InternetmarkeV2 (16) is a separate member from Internetmarke (5), so both stay valid values.
    /// </summary>
    [Description("Export mit DP Internetmarke 2.0")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_Internetmarke_2")]
    InternetmarkeV2 = 16,
    [Description("Export mit DPD Meta")]
    [Display(ResourceType = typeof(TransferObjectsResources), Name = $"Shipping_Versanddaten_Typ_DPD_Mata_Api")]
    DPDMeta = 17
}
