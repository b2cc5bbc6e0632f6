/*
 * Loads articles for a list of keys, each with its name in the language flagged standard, using
 * one SQL parameter per key.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CYLATRO.Database;

namespace cylatroDatabase.classes.cylatroDBClasses
{
    public static class cylatroArtikelList
    {
        /// <summary>
        /// Die Artikel zu den Schluesseln, mit dem Namen in der Standardsprache.
        /// </summary>
        public static IEnumerable<cylatroArtikel> FindByArtikelKeys(List<int> kArtikel)
            => kArtikel.Count == 0
                ? []
                : DB.ConnectionFactory().Query<cylatroArtikel>(
                    "SELECT tArtikel.kArtikel, tArtikelBeschreibung.cName FROM dbo.tArtikel " +
                    "LEFT JOIN dbo.tArtikelBeschreibung ON tArtikelBeschreibung.kArtikel = tArtikel.kArtikel AND tArtikelBeschreibung.kPlattform = 1 " +
                    "AND tArtikelBeschreibung.kSprache = (SELECT kSprache FROM dbo.tSpracheUsed WHERE nStandard = 1) " +
                    $"WHERE tArtikel.kArtikel IN ({string.Join(", ", kArtikel.Select((_, i) => $"@k{i}"))})",
                    kArtikel.Select((k, i) => new cylatroDBParameter($"@k{i}", k, SqlDbType.Int).oParameter).ToArray());
    }
}
