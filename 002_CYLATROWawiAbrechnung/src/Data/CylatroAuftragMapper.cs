/*
 * Condenses a sales order row into a summary DTO. The summary holds the order key, the order
 * number, the first invoice key if any, the pick list flag, whether any delivery note exists, and
 * the creation date.
 */
using CYLATRO.Wawi.Abrechnung.Contracts;

using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Abrechnung.Data
{
    using System.Collections.Generic;
    using System.Linq;
    using cylatroDatabase.classes.cylatroDBClasses.Verkauf;

    internal static class CylatroAuftragMapper
    {
        internal static AuftragInfoDto MapToAuftragInfoDto(this cylatroAuftrag src)
        {
            RechnungKey rechnungsKey = null;

            // Only one invoice is reported. With two invoices the key of the first one in the
            // collection's order is used; with none the key stays null.
            if (src.Rechnungen.Any())
            {
                rechnungsKey = new RechnungKey(src.Rechnungen.First().kRechnung);
            }

            // LieferscheinVorhanden is true as soon as at least one delivery note is attached.
            return new AuftragInfoDto
            {
                AuftragKey = new VerkaufAuftragKey(src.kAuftrag),
                RechnungKey = rechnungsKey,
                BestellNr = src.cAuftragsNr,
                IstAufPicklisten = src.IstAufPicklisten,
                LieferscheinVorhanden = src.Lieferscheine.Any(),
                ErstelltAm = src.dErstellt

            };
        }

        internal static IEnumerable<AuftragInfoDto> MapToAuftragInfoDto(this IEnumerable<cylatroAuftrag> src)
        {
            return src.Select(MapToAuftragInfoDto);
        }
    }
}
