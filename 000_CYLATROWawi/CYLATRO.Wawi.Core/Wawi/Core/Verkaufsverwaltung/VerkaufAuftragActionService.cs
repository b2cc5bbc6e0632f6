using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Entities;
using CYLATRO.Wawi.Verkaufsverwaltung.Core.Contracts.ApplicationServices;

namespace CYLATRO.Wawi.Core.Verkaufsverwaltung
{
    /// <summary>
    /// Actions on sales orders, carried out by the server's procedures.
    /// </summary>
    public sealed class VerkaufAuftragActionService : IVerkaufAuftragActionService
    {
        public void EckdatenBerechnen(IEnumerable<VerkaufAuftragKey> auftragKeys)
        {
            foreach (var auftragKey in auftragKeys)
            {
                StoredProcedures.Verkauf_spAuftragEckdatenBerechnen(kAuftrag: auftragKey.kAuftrag);
            }
        }

        public void AuftragLoeschen(VerkaufAuftragKey auftragKey, string grund)
        {
            StoredProcedures.Verkauf_spAuftragLoeschen(kAuftrag: auftragKey.kAuftrag, cGrund: grund);
        }
    }
}
