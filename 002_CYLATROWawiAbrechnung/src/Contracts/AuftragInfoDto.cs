using System;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Contracts
{
    /// <summary>
    /// What the billing needs to know of its sales order.
    /// </summary>
    public class AuftragInfoDto
    {
        public VerkaufAuftragKey AuftragKey { get; set; }

        /// <summary>The order's first invoice; null when it has none.</summary>
        public RechnungKey RechnungKey { get; set; }

        public string BestellNr { get; set; }

        public bool IstAufPicklisten { get; set; }

        public bool LieferscheinVorhanden { get; set; }

        public DateTime ErstelltAm { get; set; }

        public int RechnungsadressePk { get; set; }

        public int LieferadressePk { get; set; }
    }
}
