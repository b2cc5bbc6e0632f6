namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller
{
    /// <summary>
    /// Definition of an order of the fulfillment network.
    /// </summary>
    public class BestellungDefinitionDto
    {
        /// <summary>
        /// Kind of a sales order (Verkauf.tAuftrag.nType).
        /// </summary>
        public enum OrderType : byte
        {
            /// <summary>An outbound (stock removal) order of the fulfillment network.</summary>
            Auslagerung = 2,
        }
    }
}
