/*
 * Carries a supplier order as a data contract: its key, order number, local order number, the
 * amount delivered as a double and the supplier's key.
 */
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Fulfillment
{
    [DataContract]
    public class LieferantenBestellungDto
    {
        [DataMember] public LieferantenBestellungKey LieferantenBestellungKey { get; set; }

        [DataMember] public string OrderNumber { get; set; }

        [DataMember] public string LocalOrderNumber { get; set; }

        [DataMember] public double AmountDelivered { get; set; }

        [DataMember] public LieferantKey SupplierKey { get; set; }
    }
}
