/*
 * Flat carrier for one article in one variation value. It holds keys for both, the article number,
 * the Artikelvariation and VariationenWert texts, an EAN, and Verfuegbarkeit as a decimal.
 */
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.TransferObjects.Artikel
{
    public class ArtikelVariationDto
    {
        public ArtikelKey ArtikelKey { get; set; }
        public VariationWertKey VariationWertKey { get; set; }
        public string Artikelnummer { get; set; }
        public string Artikelvariation { get; set; }
        public string VariationenWert { get; set; }
        public string ArtikelEan { get; set; }
        public decimal Verfuegbarkeit { get; set; }
    }
}
