using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// One position of a billing: an article or a free position with its prices.
    /// </summary>
    public class BillingPosDto
    {
        public ArtikelKey ArtikelKey { get; set; }

        public BillingKey BillingKey { get; set; }

        public decimal PriceNetto { get; set; }

        public decimal PriceBrutto { get; set; }

        public decimal CostNetto { get; set; }

        /// <summary>VAT rate in percent.</summary>
        public decimal Vat { get; set; }

        public decimal Discount { get; set; }

        public double Quantity { get; set; }

        public string ProductName { get; set; }

        public string ProductSku { get; set; }

        public string ProductUnit { get; set; }

        public BillingPosType Type { get; set; }

        public int Sort { get; set; }

        public string Hint { get; set; }

        public int ObjectPk { get; set; }

        public long ObjectId { get; set; }
    }
}
