/*
 * Pairs a customer key with its number string; both start null through null!.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung
{
    public class KundenNummerDto
    {
        public KundeKey KundeKey { get; set; } = null!;

        public string KundeNummer { get; set; } = null!;
    }
}
