using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts
{
    /// <summary>
    /// The fulfillment customer of a billable object with the customer group its prices come from.
    /// </summary>
    public class KundeInfo
    {
        public KundeKey KundeKey { get; set; }

        public KundenGruppeKey KundenGruppeKey { get; set; }
    }
}
