/*
 * Wraps one order, identified by an AuftragKey.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.WMS.Mobile.Bestellung
{
    public class MobileBestellungDto
    {
        public AuftragKey BestellungKey { get; set; }
    }
}
