/*
 * Carries one position of an order built from a billing: the article, quantity, name and SKU, sort
 * order, VAT, net price, discount and a hint.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// One position of an order built from a billing.
    /// </summary>
    public class OutboundPosDto
    {
        public ArtikelKey FulfillmentProductKey { get; set; }

        public double Quantity { get; set; }

        public int PositionType { get; set; }

        public string ProductName { get; set; }

        public string Sku { get; set; }

        public int Sort { get; set; }

        public double Vat { get; set; }

        public double PriceNetto { get; set; }

        public double Discount { get; set; }

        public string Hint { get; set; }

        /// <summary>
        /// This id and PartItemPosId are nullable, so an id that was never set stays apart from a
        /// real zero.
        /// </summary>
        public int? OutboundPosId { get; set; }

        public int? PartItemPosId { get; set; }
    }
}
