/*
 * Grid row joining an article with one supplier article. The three keys are hidden from property
 * grids. The visible columns cover the supplier's company, salutation, first and last name and
 * homepage, and the supplier article's number, name, stock, net purchase price with its currency
 * string, delivery time, minimum quantity and drop-shipping capability. Two flags mark whether
 * this supplier is the standard supplier and the standard drop-shipping supplier.
 */
using System.ComponentModel;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung
{
    public class ArtikelLieferantSummaryDto
    {
        [Browsable(false)]
        public ArtikelKey ArtikelKey { get; set; }

        [Browsable(false)]
        public LieferantenArtikelKey LieferantenArtikelKey { get; set; }

        [Browsable(false)]
        public LieferantKey LieferantKey { get; set; }

        public string LieferantenFirma { get; set; }

        public string LieferantenArtikelArtikelNummer { get; set; }

        public string LieferantenArtikelArtikelName { get; set; }

        public decimal LieferantenArtikelLagerbestand { get; set; }

        public decimal LieferantenArtikelEinkaufspreisNetto { get; set; }

        public string LieferantenArtikelWaehrung { get; set; }

        public decimal LieferantenArtikelLieferzeit { get; set; }

        public bool IsLieferantenArtikelDropShippingPossible { get; set; }

        public decimal LieferantenArtikelMindestAbnahme { get; set; }

        public string LieferantenAnrede { get; set; }

        public string LieferantenVorname { get; set; }

        public string LieferantenNachname { get; set; }

        public string LieferantenHomepageUrl { get; set; }

        public bool IsLieferantenArtikelAStandardLieferant { get; set; }

        public bool IsLieferantenArtikelADropShippingStandardLieferant { get; set; }
    }
}
