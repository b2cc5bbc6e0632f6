/*
 * Carries one customer's key, number, payment method key and language key from
 * IKundeDataGateway.GetKunde to the editor's SetKunde calls.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects
{
    /// <summary>
    /// A customer (dbo.tKunde).
    /// </summary>
    public class KundeDto
    {
        public KundeKey KundeKey { get; set; }

        public string KundenNr { get; set; }

        public ZahlungsartKey ZahlungsartKey { get; set; }

        public SpracheKey Sprache { get; set; }
    }
}
