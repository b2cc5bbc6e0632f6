/*
 * Pairs an article key with a decimal EigenerBestand value.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    public class ArtikelKeyAndLagerbestandDto
    {
        public ArtikelKey ArtikelKey { get; set; }

        public decimal EigenerBestand { get; set; }
    }
}
