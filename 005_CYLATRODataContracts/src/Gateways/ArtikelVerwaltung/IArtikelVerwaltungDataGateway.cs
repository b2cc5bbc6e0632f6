/*
 * Per-article reads plus three category operations. Each read takes one ArtikelKey and returns
 * either one summary DTO or rows for stock, suppliers, eBay templates, properties and prices of
 * the different sales channels; properties also need a SpracheKey and shop net prices a ShopKey.
 * The last three work on sets: they find the article keys of given categories and copy a list of
 * articles into, or delete it from, one target category.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Artikel;
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung;
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.Preis;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.ArtikelVerwaltung
{
	public interface IArtikelVerwaltungDataGateway
	{
		IEnumerable<ArtikelAuftragBestandDto> GetArtikelAuftragBestaende(ArtikelKey artikelKey);
		IEnumerable<ArtikelLagerBestandDto> GetArtikelLagerBestaende(ArtikelKey artikelKey);
		ArtikelBestandSummaryDto GetArtikelBestandSummary(ArtikelKey artikelKey);
		IEnumerable<ArtikelZulaufBestandDto> GetArtikelZulaufBestaende(ArtikelKey artikelKey);
		IEnumerable<ArtikelLieferantSummaryDto> GetArtikelLieferantSummary(ArtikelKey artikelKey);
		IEnumerable<ArtikelEbayVorlageDto> GetArtikelEbayVorlagen(ArtikelKey artikelKey);
		IEnumerable<ArtikelEigenschaftDto> GetArtikelEigenschaften(ArtikelKey artikelKey, SpracheKey spracheKey);
		IEnumerable<ArtikelEbayPreisDto> GetArtikelEbayPreise(ArtikelKey artikelKey);
		IEnumerable<ArtikelAmazonPreisDto> GetArtikelAmazonPreise(ArtikelKey artikelKey);
		IEnumerable<ArtikelShopNettopreisDto> GetArtikelShopNettopreise(ArtikelKey artikelKey, ShopKey shopKey);
		/// <summary>
		/// Unlike GetArtikelShopNettopreise, this takes no ShopKey, so the signature offers no way
		/// to narrow the tiers to one shop.
		/// </summary>
		IList<ArtikelKundenGruppenStaffelpreisDto> GetArtikelShopStaffelpreise(ArtikelKey artikelKey);
		IEnumerable<ArtikelWawiNettopreisDto> GetArtikelWawiNettopreise(ArtikelKey artikelKey);
		IEnumerable<ArtikelKundenGruppenStaffelpreisDto> GetArtikelWawiStaffelpreise(ArtikelKey artikelKey);
		IEnumerable<ArtikelKundenIndividuellerNettoPreisDto> GetArtikelKundenIndividuellePreise(ArtikelKey artikelKey);
		IList<ArtikelKundenStaffelpreisDto> GetArtikelKundenIndividuellerStaffelpreise(ArtikelKey artikelKey);
		ArtikelHoverInformationDto GetArtikelHoverInformation(ArtikelKey artikelKey);

		IEnumerable<ArtikelKey> GetArtikelKeys(IEnumerable<KategorieKey> kategorieKeys);
		void CopyArtikelToKategorie(IList<ArtikelKey> artikelKeysToCopy, KategorieKey targetKategorieKey);
		void DeleteArtikelFromKategorie(IList<ArtikelKey> artikelKeysToDelete, KategorieKey targetKategorieKey);
	}
}
