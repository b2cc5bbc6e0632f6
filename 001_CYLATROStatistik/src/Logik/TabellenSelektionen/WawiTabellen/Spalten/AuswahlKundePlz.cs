/*
 * Makes the customer postal code available as a grouping column, pointing at the Postleitzahl
 * column of the address table.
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
	internal class AuswahlKundePlz : StatistikSingleton<AuswahlKundePlz>, ISpaltenauswahlfeld,
		IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.KundePlz;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Kunde_Postleitzahl;
		public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleAdresse>.Instance.Postleitzahl;
		/// <summary>
		/// Uses the customer-group right rather than an address right, so the postal code grouping
		/// is gated by the same right as the customer group and customer category selections.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.WAWI_KUNDENGRUPPEN];
	}
}
