/*
 * Offers the supplier's company as a grouping column, read from the Firma column of the supplier
 * table and shown under a localized label.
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
	internal class AuswahlLieferantenfirma : StatistikSingleton<AuswahlLieferantenfirma>, ISpaltenauswahlfeld,
		IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.LieferantenfirmaName;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Lieferant_Firma;
		public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleLieferant>.Instance.Firma;
		/// <summary>
		/// Gated by the same company participant right as the company name selection, so both
		/// company groupings share one permission.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.WAWI_TEILNEHMER_FIRMA];
	}
}
