namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// Customer-specific net price of an article with its discount in percent.
    /// </summary>
    public class GetNetPriceResult
    {
        public decimal PriceNetto { get; set; }

        public decimal Discount { get; set; }
    }
}
