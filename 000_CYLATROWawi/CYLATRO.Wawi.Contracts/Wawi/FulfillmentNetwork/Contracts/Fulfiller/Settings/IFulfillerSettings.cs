using System;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller.Settings
{
    /// <summary>
    /// Fulfillment settings of a customer (FulfillmentNetwork.tFulfillerEinstellungen).
    /// </summary>
    public interface IFulfillerSettings
    {
        int FulfillerEinstellungenKey { get; }

        LieferantKey LieferantKey { get; }

        /// <summary>The customer's current billing.</summary>
        BillingKey AbrechnungKey { get; }

        /// <summary>Billing interval (nAbrechnungsZeitraum).</summary>
        int PeriodBilling { get; }

        DateTime PeriodBillingInitialDate { get; }
    }
}
