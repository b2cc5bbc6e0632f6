/*
 * Reads one order's main data, addresses and extended data rows by AuftragKey, plus the
 * GetAvailable lists of categories, priorities, tax and delivery settings and states, which take
 * no key and so are the same for every order.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Auftragsdetails;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.Auftragsdetails
{
	public interface IAuftragsdetailsDataGateway
	{
		AuftragDto GetAuftragsdaten(AuftragKey auftragKey);
		AdressenDto GetAuftragsadressen(AuftragKey auftragKey);
		IEnumerable<ErweiterteAuftragdatenDto> GetErweiterteAuftragsdaten(AuftragKey auftragKey);
		IEnumerable<AuftragskategorieDto> GetAvailableAuftragskategorien();
		IEnumerable<LieferprioritaetDto> GetAvailableLieferprioritaeten();
		IEnumerable<SteuereinstellungDto> GetAvailableSteuereinstellungen();
		IEnumerable<AuftragsstatusDto> GetAvailableAuftragsstatus();
		IEnumerable<AusliefereinstellungDto> GetAvailableAusliefereinstellungen();
	}
}
