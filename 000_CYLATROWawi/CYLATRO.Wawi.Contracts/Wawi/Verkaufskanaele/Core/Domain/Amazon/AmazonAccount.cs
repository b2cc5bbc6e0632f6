using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.Amazon;

/// <summary>
/// An Amazon account as the older per-tab editors (connection, general, shipping, business) read and
/// write it: each tab copies its values into its view model and back on AcceptChanges.
/// </summary>
public class AmazonAccount : IAmazonAccountValidation
{
    public AmazonUserKey AmazonUserKey { get; set; }

    // Connection
    public string CylatroToken { get; set; }

    public string CylatroAuthToken { get; set; }

    public string AmazonAuthToken { get; set; }

    public string SellerName { get; set; }

    public string SellerId { get; set; }

    public string MarketplaceId { get; set; }

    public PlattformKey SelectedMarketplace { get; set; }

    public BenutzerKey SelectedUser { get; set; }

    public FirmaKey SelectedCompany { get; set; }

    public bool UseApa { get; set; }

    /// <summary>Set when the connection data changed (or the account is new) and must be authenticated again.</summary>
    public bool UpdateAuthentification { get; set; }

    // General
    public bool SendPriceAdjustment { get; set; }

    public bool SendCurrentStock { get; set; }

    public bool FetchInventoryData { get; set; }

    public bool AfnFbaNotMfn { get; set; }

    public bool IgnoreAmazonPay { get; set; }

    public ProcessingTimeType SelectedProcessingTime { get; set; }

    public int GlobalProcessingTime { get; set; }

    /// <summary>Start of VCS; null when VCS is not used.</summary>
    public DateTime? VcsFrom { get; set; }

    public bool OrdersAutomaticallyPaid { get; set; }

    public ZahlungsartKey SelectedPayment { get; set; }

    public bool ReplaceOrderPositionName { get; set; }

    public bool CreateDeliveryPosition { get; set; }

    public bool SendMultichannelEmail { get; set; }

    public string MultichannelEmailCopy { get; set; }

    public bool UseOrderNotice { get; set; }

    public string OrderNotice { get; set; }

    // Shipping
    public VersandartKey DefaultDelivery { get; set; }

    public VersandartKey ExpeditedDelivery { get; set; }

    public VersandartKey NextDayPremiumDelivery { get; set; }

    public VersandartKey SecondDayPremiumDelivery { get; set; }

    public VersandartKey SellerFulfilledPrimeDelivery { get; set; }

    // Business: the customer group of the business (B2B) orders per marketplace
    public KundenGruppeKey SelectedB2BCustomerGroupCoUk { get; set; }

    public KundenGruppeKey SelectedB2BCustomerGroupDe { get; set; }

    public KundenGruppeKey SelectedB2BCustomerGroupEs { get; set; }

    public KundenGruppeKey SelectedB2BCustomerGroupFr { get; set; }

    public KundenGruppeKey SelectedB2BCustomerGroupIt { get; set; }
}
