/*
 * Backs the voucher set-up with the article browser and direct SQL. Creating picks an existing
 * article instead of inserting one, then flags it with nIstGutschein = 1. Editing opens a table
 * dialog on the article's number and net price. Both methods do their work synchronously and
 * return tasks that have already completed.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.ArtikelVerwaltung.Contracts;
using CYLATRO.Wawi.Core.Verkaufskanaele;
using CYLATRO.Wawi.Core.Windows;
using CYLATRO.Wawi.CoreConnector.Contracts.Artikel;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Artikel
{
    /// <summary>
    /// The article details for the voucher set-up: the voucher article is an article the user picks,
    /// marked as voucher (dbo.tArtikel.nIstGutschein); editing shows its name and price.
    /// </summary>
    public sealed class ArtikeldetailsDialogService : IArtikeldetailsDialogService
    {
        private readonly IArtikelBrowser _artikelBrowser;

        public ArtikeldetailsDialogService(IArtikelBrowser artikelBrowser)
        {
            _artikelBrowser = artikelBrowser;
        }

        public Task<ArtikelKey> ArtikelAnlegenForVoucherEinrichtungAsync()
        {
            var auswahl = _artikelBrowser.SelectSingle();
            if (auswahl == null)
            {
                // A cancelled pick yields a task whose result is a null key, and no article is
                // changed.
                return Task.FromResult<ArtikelKey>(null);
            }
            // The flag is written to the picked row only; other articles that already carry
            // nIstGutschein are left as they are.
            Sql.Execute("UPDATE dbo.tArtikel SET nIstGutschein = 1 WHERE kArtikel = @kArtikel", new cylatroDBParameter("@kArtikel", auswahl.ArtikelKey.kArtikel));
            return Task.FromResult(auswahl.ArtikelKey);
        }

        public Task ArtikelBearbeitenForVoucherEinrichtungAsync(ArtikelKey artikelKey)
        {
            TabellenDialog.Show("Gutscheinartikel",
                "SELECT kArtikel, cArtNr, fVKNetto FROM dbo.tArtikel WHERE kArtikel = @kArtikel",
                "UPDATE dbo.tArtikel SET fVKNetto = @fVKNetto WHERE kArtikel = @kArtikel",
                new[] { "kArtikel", "cArtNr" }, new cylatroDBParameter("@kArtikel", artikelKey.kArtikel));
            return Task.CompletedTask;
        }
    }
}
