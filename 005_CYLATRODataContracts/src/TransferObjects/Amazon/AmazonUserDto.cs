/*
 * Carries the settings of one Amazon user as plain settable properties with no logic, validation
 * or serialization attributes. The settings cover tokens and marketplace identifiers, keys to
 * related company, user, customer group, payment and VersandartKey records, switches for order
 * handling, and integer colour values for each order kind.
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Amazon
{
    using System;
    using CYLATRO.Data.Contracts.Keys;

    public class AmazonUserDto
    {
        public AmazonUserKey AmazonUserKey { get; set; }

        public bool IsActive { get; set; }

        public string CylatroToken { get; set; }

        public string AuthToken { get; set; }

        public string TraderName { get; set; }

        public string TraderId { get; set; }

        public string MarketplaceId { get; set; }

        public string AmazonAuthToken { get; set; }
        
        public PlattformKey MarketplacePlattformKey { get; set; }

        public FirmaKey CompanyKey { get; set; }

        public BenutzerKey UserKey { get; set; }

        public KundenGruppeKey B2BCustomerGroupKey { get; set; }

        public bool UseApa { get; set; }

        /// <summary>
        /// Six VersandartKey properties follow, one per delivery option named in the property; each
        /// is set independently, and none falls back to DefaultDeliveryKey here.
        /// </summary>
        public VersandartKey DefaultDeliveryKey { get; set; }

        public VersandartKey ExpeditedDeliveryKey { get; set; }

        public VersandartKey NextDayNonPrimeDeliveryKey { get; set; }

        public VersandartKey SecondDayNonPrimeDeliveryKey { get; set; }

        public VersandartKey PriorityDeliveryKey { get; set; }

        public VersandartKey SellerFulfilledPrimeDeliveryKey { get; set; }

        public string LabelShippingFba { get; set; }

        public bool StockChangeSendToAmazon { get; set; }

        /// <summary>
        /// An int property that is never assigned reads 0, so 0 cannot be told apart from an unset
        /// value.
        /// </summary>
        public int ProcessTimeAutomaticCorrection { get; set; }

        public int GlobalProcurementTime { get; set; }

        public bool GetInventoryData { get; set; }

        public bool IgnoreAmazonPaymentsOutside { get; set; }

        public ZahlungsartKey PaymentKey { get; set; }

        public bool SendPriceAdjustment { get; set; }

        public bool OrderAutomaticPaid { get; set; }

        public bool OrderPositionNameWawiArticle { get; set; }

        public bool OrderNotice { get; set; }

        public string OrderNoticeText { get; set; }

        public bool DeliveryPositionNoCosts { get; set; }

        public bool VcsActive { get; set; }

        /// <summary>
        /// VcsStart is a non-nullable DateTime, so when it is not assigned it holds
        /// DateTime.MinValue rather than null, whatever VcsActive says.
        /// </summary>
        public DateTime VcsStart { get; set; }

        public bool FbaMailAnKundeSenden { get; set; }

        public bool MultichannelMailKopieSenden { get; set; }

        public string AmazonFbaDeliveryMailCopy { get; set; }

        /// <summary>
        /// Colours are plain ints; this type does not fix how a number maps to a colour.
        /// </summary>
        public int ColorFbaOrder { get; set; }

        public int ColorSellerFulfilledPrimeOrder { get; set; }

        public int ColorB2BOrder { get; set; }

        public int ColorCustomOrder { get; set; }

        public int ColorFbaAndB2BOrder { get; set; }

        public int ColorSellerFulfilledPrimeAndCustomOrder { get; set; }
    }
}
