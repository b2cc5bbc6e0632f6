/*
 * Holds the article data from which one billing position is built: key, SKU, name, unit, net
 * price, net cost and the tax class.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// Article data a billing position is built from.
    /// </summary>
    public class BillingPositionInfoDto
    {
        public ArtikelKey ArtikelKey { get; set; }

        public string ProductSku { get; set; }

        public string ProductName { get; set; }

        public string ProductUnit { get; set; }

        public decimal PriceNetto { get; set; }

        public decimal CostNetto { get; set; }

        /// <summary>
        /// Only the tax class key is carried here, not a VAT rate.
        /// </summary>
        public SteuerklasseKey SteuerklasseKey { get; set; }
    }
}
