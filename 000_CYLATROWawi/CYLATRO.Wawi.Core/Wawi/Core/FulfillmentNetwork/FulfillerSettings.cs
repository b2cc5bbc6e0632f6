using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller.Settings;

namespace CYLATRO.Wawi.Core.FulfillmentNetwork
{
    /// <summary>
    /// The fulfillment settings of a customer as read from FulfillmentNetwork.tFulfillerEinstellungen.
    /// </summary>
    internal sealed class FulfillerSettings : IFulfillerSettings
    {
        public int FulfillerEinstellungenKey { get; set; }

        public LieferantKey LieferantKey { get; set; }

        public BillingKey AbrechnungKey { get; set; }

        public int PeriodBilling { get; set; }

        public DateTime PeriodBillingInitialDate { get; set; }
    }
}
