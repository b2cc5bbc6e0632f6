using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.ArtikelVerwaltung.Contracts;

/// <summary>
/// Opens the article details to create or edit the voucher article.
/// </summary>
public interface IArtikeldetailsDialogService
{
    /// <summary>Creates an article for the voucher set-up; the key of the new article (null: none created).</summary>
    Task<ArtikelKey> ArtikelAnlegenForVoucherEinrichtungAsync();

    Task ArtikelBearbeitenForVoucherEinrichtungAsync(ArtikelKey artikelKey);
}
