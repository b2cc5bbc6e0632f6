namespace CYLATRO.Wawi.Marketplace.Scx.SellerApi.Types.Contracts.Enums;

/// <summary>
/// Who transfers the invoice documents to the marketplace.
/// </summary>
public enum ScxInvoiceDocumentTransferType
{
    Seller,
    Channel,
}
