/*
 * Carries a sales order that is built from a billing. It holds the keys of the customer, company,
 * user, language, payment method, shipping method and fulfillment supplier, plus the invoice and
 * delivery addresses, the dates, the status and outbound fields, and the positions. Every property
 * can be set, and none is checked here.
 */
using System;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// A sales order to be created from a billing.
    /// </summary>
    public class OrderDto
    {
        public VerkaufAuftragKey OrderKey { get; set; }

        public string OrderNumber { get; set; }

        public KundeKey CustomerKey { get; set; }

        public string CustomerNumber { get; set; }

        public FirmaKey FirmaKey { get; set; }

        public BenutzerKey BenutzerKey { get; set; }

        public SpracheKey SpracheKey { get; set; }

        public ZahlungsartKey ZahlungsartKey { get; set; }

        public VersandartKey VersandartKey { get; set; }

        public LieferantKey FulfillmentLieferantKey { get; set; }

        public string VersandlandIso { get; set; }

        public DateTime CreatedAt { get; set; }

        public DateTime DeliveryDate { get; set; }

        public int IsPremium { get; set; }

        public int Priority { get; set; }

        public string Status { get; set; }

        public string OutboundNumber { get; set; }

        public string OutboundId { get; set; }

        public string Description { get; set; }

        public string Note { get; set; }

        public AdresseKey RechnungsadresseKey { get; set; }

        public AdresseKey LieferadresseKey { get; set; }

        /// <summary>
        /// Starts as an empty list so that positions can be added straight away. Assigning null
        /// replaces that list.
        /// </summary>
        public List<OutboundPosDto> Positions { get; set; } = new List<OutboundPosDto>();
    }
}
