/*
 * Groups credit-note positions by their VAT rate, rendered as percent text so the rates appear as
 * readable labels rather than raw numbers. Using it requires the credit-note view right.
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
	internal class AuswahlGutschriftMehrwertsteuerName : StatistikSingleton<AuswahlGutschriftMehrwertsteuerName>,
		ISpaltenauswahlfeld, IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.GutschriftMehrwertsteuerName;

		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Mehrwertsteuer_Name;

		/// <summary>
		/// Built anew on each read. The rate column is rounded to two places, fixed to
		/// NUMERIC(38,2) and turned into text with a percent sign: 7.125 becomes 7.13 and then
		/// '7.13%', and 19 becomes '19.00%'.
		/// </summary>
		public TabellenSpalteInfo Anzeigespalte => new(
			StatistikTabelle<TabelleGutschriftPos>.Instance.TabellenName,
			$"CONVERT(NVARCHAR, CONVERT(NUMERIC(38,2), ROUND({StatistikTabelle<TabelleGutschriftPos>.Instance.Mehrwertsteuer}, 2))) + '%'",
			Datenzugriffsschicht.Datentypen.SpaltenDatenTyp.NVarchar);

		public IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
		[
			BenutzerRecht.WAWI_ANSICHT_ANGEBOTEAUFTRAEGEGUTSCHRIFTEN_GUTSCHRIFTEN
		];
	}
}
