/*
 * Supplies the entries the extended article search can filter on, namely own fields, Merkmale,
 * attributes and suppliers, and converts a whole filter to a string and back.
 */
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung.ErweiterteSuche;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.Gateways.ArtikelVerwaltung
{
	public interface IErweiterteSucheDataGateway
	{
		ICollection<EigenesFeldSearchDto> GetAvailableArtikelEigeneFelder();
		/// <summary>
		/// Reads Merkmale for the given languages, whereas the next method reads them in the
		/// standard language only.
		/// </summary>
		ICollection<MerkmalSearchDto> GetAvailableMerkmale(List<SpracheKey> sprachen);
		ICollection<MerkmalSearchDto> GetAvailableMerkmaleInStandardSprache();
		ICollection<AttributSearchDto> GetAvailableArtikelAttribute();
		ICollection<LieferantDto> GetAvailableLieferanten();

		string GetFilterString(ErweiterteSucheFilterDto erweiterteSucheFilterDto);
		ErweiterteSucheFilterDto GetFilterFromString(string filterJson);
	}
}
