/*
 * Flat summary of an article's stock figures and delivery settings. It holds decimal quantities
 * for available, blocked, stock, in orders, incoming and on the purchase list, and a double for
 * quantity on warehouse places, so combining that one with the others needs a conversion. It also
 * carries day counts, a buffer, flags for stock article, divisible quantity, bill of materials and
 * automatic delivery-day calculation, and the standard supplier key.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    public class ArtikelBestandSummaryDto
    {
        public ArtikelKey ArtikelKey { get; set; }
        public VerkaufsEinheitKey VerkaufsEinheitKey { get; set; }
        public bool IstLagerArtikel { get; set; }
        public decimal MengeVerfuegbar { get; set; }
        public decimal MengeVerfuegbarGesperrt { get; set; }
        public int TageBearbeitungszeit { get; set; }
        public int TageLieferzeitWennAusverkauft { get; set; }
        public decimal MengeLagerBestand { get; set; }
        public decimal MengeInAuftraegen { get; set; }
        public decimal MengeImZulauf { get; set; }
        public decimal MengeAufEinkaufsliste { get; set; }
        public double MengeAufLagerPlaetzen { get; set; }
        public bool HatAutomatischeLiefertageberechnung { get; set; }
        public LieferantKey ArtikelStandardLieferantKey { get; set; }
        public bool IstMengeTeilbar { get; set; }
        public int Lieferantlieferzeit { get; set; }
        public int Artikellieferzeit { get; set; }
        public bool IsStueckliste { get; set; }
        public int Puffer { get; set; }
    }
}
