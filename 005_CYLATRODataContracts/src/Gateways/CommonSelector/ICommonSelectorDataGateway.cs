/*
 * Getter-only source of master-data lists for selectors. Most methods take no argument and return
 * every available entry; some take a list of SpracheKey values to pick languages,
 * GetStandardSprache returns a single SpracheDto, and the last narrows warehouse places with a
 * filter DTO. Return types mix List and IEnumerable, so only List results can be indexed or
 * changed without copying first.
 */
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.Gateways.CommonSelector
{
	public interface ICommonSelectorDataGateway
	{
		List<ZustandDto> GetAllZustaende();
		List<ShopDto> GetAvailableShops();
		List<SpracheDto> GetAvailableSprachen();
		SpracheDto GetStandardSprache();
		List<VerkaufsEinheitDto> GetVerkaufsEinheiten(List<SpracheKey> sprachen);
		IEnumerable<KundenGruppeDto> GetAvailableKundenGruppen();
		List<LieferantDto> GetAvailableLieferanten();
		IEnumerable<PlattformDto> GetAvailablePlattformen();
		IEnumerable<VersandartDto> GetAvailableVersandarten();
		/// <summary>
		/// Only the shipping methods that are active.
		/// </summary>
		IEnumerable<VersandartDto> GetActiveVersandarten();
		List<WarenlagerDto> GetAvailableWarenlager();
		List<ZahlungsartDto> GetAvailableZahlungsarten();
		IEnumerable<FirmaDto> GetAvailableFirmen();
		IEnumerable<VertreterDto> GetAvailableVertreter();
		IEnumerable<RueckhaltegrundDto> GetAvailableRueckhaltegruende();

		IEnumerable<AttributSearchDto> GetAvailableArtikelAttribute(List<SpracheKey> sprachen);
		IEnumerable<MerkmalSearchDto> GetAllMerkmalSearchEntries(List<SpracheKey> sprachen);
		/// <summary>
		/// Unlike the method of the same name on IErweiterteSucheDataGateway, this returns
		/// AttributSearchDto entries, not EigenesFeldSearchDto.
		/// </summary>
		IEnumerable<AttributSearchDto> GetAvailableArtikelEigeneFelder();
		IEnumerable<PlattformDto> GetArtikelBilderPlattformen();

		IEnumerable<LandDto> GetAllLaender();
		/// <summary>
		/// The places of the filter's warehouse with one of its types and states.
		/// </summary>
		IEnumerable<WarenlagerPlatzDto> GetWarenlagerPlaetzeByWarenlager(WarenlagerPlatzFilterDto filter);
	}
}
