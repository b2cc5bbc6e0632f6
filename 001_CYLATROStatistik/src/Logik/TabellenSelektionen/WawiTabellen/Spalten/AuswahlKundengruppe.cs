/*
 * Exposes the customer group name as a grouping column, read from the Name column of the
 * customer-group table and shown under a localized label.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten
{
	internal class AuswahlKundengruppe : StatistikSingleton<AuswahlKundengruppe>, ISpaltenauswahlfeld,
		IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.KundengruppeName;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Kundengruppe_Name;
		public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleKundegruppe>.Instance.Name;
		/// <summary>
		/// The customer-group right is the single entry. The same right also guards the postal code
		/// and customer category selections, so all three share one permission.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.WAWI_KUNDENGRUPPEN];
	}
}
