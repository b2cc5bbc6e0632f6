namespace CYLATRO.Data.Contracts.TransferObjects.Verkauf;

/// <summary>
/// Art des Dokuments
/// </summary>
public enum DokumentTyp
{
    /// <summary>
    /// Attachment
    /// </summary>
    Attachment = 0,

    /// <summary>
    /// Lieferschein
    /// </summary>
    DeliveryNote = 1,

    /// <summary>
    /// Rechnung
    /// </summary>
    Invoice = 2,

    /// <summary>
    /// Amazon UnloadTaxInvoice
    /// </summary>
    AmazonCustomData = 3,

    /// <summary>
    /// FFN >= 1.8
    /// </summary>
    FFN_ShippingLabel = 4,

    /// <summary>
    /// FFN, Custom Document aus RES
    /// </summary>
    FFN_Custom = 5,

    /// <summary>
    /// Rechnungsausgang
    /// </summary>
    InvoiceOutput = 6,

    /// <summary>
    /// Rechnungskorrektur
    /// </summary>
    InvoiceCorrection = 7,
}
