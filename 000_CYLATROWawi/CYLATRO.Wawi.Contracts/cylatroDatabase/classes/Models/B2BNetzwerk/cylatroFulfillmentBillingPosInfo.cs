/*
 * Reads one article's billing data with a single parameterised query and copies it into the new
 * instance. For an unknown article every property keeps its default, so kArtikel stays 0.
 */
using CYLATRO.Database;

namespace cylatroDatabase.classes.Models.B2BNetzwerk
{
    /// <summary>
    /// The article data a billing position is built from: number, name in the standard language,
    /// sales unit, net sales and purchase price and tax class (dbo.tArtikel).
    /// </summary>
    public class cylatroFulfillmentBillingPosInfo
    {
        /// <summary>
        /// Both joins are LEFT joins, so an article without a description on platform 1 in the
        /// standard language, or without a sales unit, still yields a row with cName or
        /// cVerkaufsEinheit null. If no language has nStandard = 1, the subquery gives NULL and no
        /// description matches.
        /// </summary>
        internal const string Sql =
            @"SELECT tArtikel.kArtikel, tArtikel.cArtNr, tArtikel.fVKNetto, tArtikel.fEKNetto, tArtikel.kSteuerklasse,
    tArtikelBeschreibung.cName, tVerkaufsEinheit.cName AS cVerkaufsEinheit
FROM dbo.tArtikel
LEFT JOIN dbo.tArtikelBeschreibung ON tArtikelBeschreibung.kArtikel = tArtikel.kArtikel
    AND tArtikelBeschreibung.kPlattform = 1
    AND tArtikelBeschreibung.kSprache = (SELECT TOP(1) kSprache FROM dbo.tSpracheUsed WHERE nStandard = 1)
LEFT JOIN dbo.tVerkaufsEinheit ON tVerkaufsEinheit.kVerkaufsEinheit = tArtikel.kVerkaufsEinheit
WHERE tArtikel.kArtikel = @kArtikel";

        public cylatroFulfillmentBillingPosInfo()
        {
        }

        public cylatroFulfillmentBillingPosInfo(int kArtikel)
        {
            var row = DB.ConnectionFactory().Query<cylatroFulfillmentBillingPosInfo>(Sql,
                new cylatroDBParameter("@kArtikel", kArtikel).oParameter).FirstOrDefault();
            // FirstOrDefault yields null when the article key does not exist.
            if (row == null)
            {
                return;
            }

            this.kArtikel = row.kArtikel;
            cArtNr = row.cArtNr;
            cName = row.cName;
            cVerkaufsEinheit = row.cVerkaufsEinheit;
            fVKNetto = row.fVKNetto;
            fEKNetto = row.fEKNetto;
            kSteuerklasse = row.kSteuerklasse;
        }

        public int kArtikel { get; set; }

        public string cArtNr { get; set; }

        public string cName { get; set; }

        public string cVerkaufsEinheit { get; set; }

        public decimal fVKNetto { get; set; }

        public decimal fEKNetto { get; set; }

        public int kSteuerklasse { get; set; }
    }
}
