/*
 * Carries one billing of a customer: its number, its period, the customer, user and company,
 * texts, and its positions. It also holds the sales order it was turned into, with that order's
 * key, number, creation date and OrderCreated flag, plus the order's billing and delivery
 * addresses.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// A billing of a fulfillment customer with its positions.
    /// </summary>
    public class BillingDto
    {
        public BillingKey BillingKey { get; set; }

        public string BillbingNumber { get; set; }

        public DateTime BillingFromDate { get; set; }

        public DateTime BillingUpToDate { get; set; }

        public KundeKey CustomerKey { get; set; }

        public BenutzerKey UserKey { get; set; }

        public FirmaKey CompanyKey { get; set; }

        public string Note { get; set; }

        public string Description { get; set; }

        public DateTime OrderCreatedDate { get; set; }

        public VerkaufAuftragKey OrderKey { get; set; }

        public string OrderNumber { get; set; }

        public bool OrderCreated { get; set; }

        public AdresseKey RechnungsadresseKey { get; set; }

        public AdresseKey LieferadresseKey { get; set; }

        /// <summary>
        /// Starts as an empty list, so a new billing never has null positions unless something
        /// assigns null.
        /// </summary>
        public List<BillingPosDto> Positions { get; set; } = new List<BillingPosDto>();
    }
}
