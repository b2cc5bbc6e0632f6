using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufsverwaltung.Core.Contracts.ApplicationServices
{
    /// <summary>
    /// Actions on sales orders.
    /// </summary>
    public interface IVerkaufAuftragActionService
    {
        /// <summary>Calculates the key figures (totals, weights …) of the orders.</summary>
        void EckdatenBerechnen(IEnumerable<VerkaufAuftragKey> auftragKeys);

        /// <summary>Deletes the order, noting the reason.</summary>
        void AuftragLoeschen(VerkaufAuftragKey auftragKey, string grund);
    }
}
