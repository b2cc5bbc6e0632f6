using CYLATRO.Data.Contracts.TransferObjects.Vertriebswege;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>The connection parameters of the web shop synchronisation (dbo.tShopParameter, one row).</summary>
    public sealed class ShopParameterService : IShopParameterService
    {
        public ShopParameterDto GetParameter()
        {
            var rows = Sql.Rows("SELECT TOP(1) nAnzahlDateien, nAnzahlArtikelQuickSync, nAnzahlBilder, nAnzahlBestellungen, nArchivGroesse, nBildArchivGroesse FROM dbo.tShopParameter");
            var row = rows.Rows.Count == 0 ? null : rows.Rows[0];
            return new ShopParameterDto
            {
                AnzahlDateien = row?.Field<int>("nAnzahlDateien") ?? 0,
                AnzahlArtikelQuickSync = row?.Field<int>("nAnzahlArtikelQuickSync") ?? 0,
                AnzahlBilder = row?.Field<int>("nAnzahlBilder") ?? 0,
                AnzahlBestellungen = row?.Field<int>("nAnzahlBestellungen") ?? 0,
                ArchivGroesse = row?.Field<int>("nArchivGroesse") ?? 0,
                BildArchivGroesse = row?.Field<int>("nBildArchivGroesse") ?? 0,
            };
        }

        public void SaveParameter(ShopParameterDto shopParameter)
        {
            Sql.Execute("UPDATE dbo.tShopParameter SET nAnzahlDateien = @nAnzahlDateien, nAnzahlArtikelQuickSync = @nAnzahlArtikelQuickSync, " +
                        "nAnzahlBilder = @nAnzahlBilder, nAnzahlBestellungen = @nAnzahlBestellungen, nArchivGroesse = @nArchivGroesse, nBildArchivGroesse = @nBildArchivGroesse",
                new cylatroDBParameter("@nAnzahlDateien", shopParameter.AnzahlDateien),
                new cylatroDBParameter("@nAnzahlArtikelQuickSync", shopParameter.AnzahlArtikelQuickSync),
                new cylatroDBParameter("@nAnzahlBilder", shopParameter.AnzahlBilder),
                new cylatroDBParameter("@nAnzahlBestellungen", shopParameter.AnzahlBestellungen),
                new cylatroDBParameter("@nArchivGroesse", shopParameter.ArchivGroesse),
                new cylatroDBParameter("@nBildArchivGroesse", shopParameter.BildArchivGroesse));
        }
    }
}
