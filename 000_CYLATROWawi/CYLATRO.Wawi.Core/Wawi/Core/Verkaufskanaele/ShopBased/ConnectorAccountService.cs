/*
 * Runs maintenance queries for connector accounts: finding article features whose name equals a
 * variation name on the same article, and deleting a shop's mappings or also its article links.
 */
using System.Data;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>Maintenance of connector accounts in the program's data.</summary>
    public sealed class ConnectorAccountService : IConnectorAccountService
    {
        /// <summary>
        /// Yields one (name, article number) pair per join row, so the same pair can repeat, for
        /// example once per matching language row.
        /// </summary>
        public IEnumerable<(string MerkmalBzw_Variationsname, string Artikel)> GetDuplicateProductFeatures()
            => Sql.Rows("SELECT m.cName AS cName, a.cArtNr AS cArtNr FROM dbo.tArtikelMerkmal am " +
                        "JOIN dbo.tMerkmalSprache m ON m.kMerkmal = am.kMerkmal JOIN dbo.tArtikel a ON a.kArtikel = am.kArtikel " +
                        "JOIN dbo.teigenschaftsprache e ON e.cName = m.cName JOIN dbo.teigenschaft ei ON ei.kEigenschaft = e.kEigenschaft AND ei.kArtikel = a.kArtikel")
                .Rows.Cast<DataRow>().Select(row => (row.Field<string>("cName"), row.Field<string>("cArtNr"))).ToList();

        public void ClearShopMappings(IConnectorAccount account)
            => Sql.Execute("DELETE FROM dbo.tShopMapping WHERE kShop = @kShop", new cylatroDBParameter("@kShop", ((ConnectorAccount)account).Id));

        public void ResetConnectorAccount(IConnectorAccount account)
            => Sql.Execute("DELETE FROM dbo.tShopMapping WHERE kShop = @kShop; DELETE FROM dbo.tArtikelShop WHERE kShop = @kShop",
                new cylatroDBParameter("@kShop", ((ConnectorAccount)account).Id));
    }
}
