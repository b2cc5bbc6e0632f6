/*
 * Reads the whole category tree in one query and maps each row to a KategorieDto with key, parent
 * key, sort order, name and active flag.
 */
using System.Data;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung;
using CYLATRO.Wawi.ArtikelVerwaltung.Core.Contracts.Repositories;
using CYLATRO.Wawi.Core.Verkaufskanaele;

namespace CYLATRO.Wawi.Core.Artikel
{
    /// <summary>The category tree (dbo.tKategorie with the names of dbo.tKategorieSprache in the standard language).</summary>
    public sealed class KategorieTreeRepository : IKategorieTreeRepository
    {
        /// <summary>
        /// The join is fixed to language 1 and platform 1, so a category without a name row for
        /// that pair is left out. cAktiv counts as active only when it is "Y".
        /// </summary>
        public IEnumerable<KategorieDto> GetKategorieTreeItemsAll()
            => Sql.Rows("SELECT k.kKategorie, k.kOberKategorie, k.nSort, ks.cName, k.cAktiv FROM dbo.tkategorie k " +
                        "JOIN dbo.tKategorieSprache ks ON ks.kKategorie = k.kKategorie AND ks.kSprache = 1 AND ks.kPlattform = 1")
                .Rows.Cast<DataRow>().Select(row => new KategorieDto(new KategorieKey(row.Field<int>("kKategorie")), new KategorieKey(row.Field<int>("kOberKategorie")),
                    row.Field<int>("nSort"), row.Field<string>("cName"), row.Field<string>("cAktiv") == "Y")).ToList();
    }
}
