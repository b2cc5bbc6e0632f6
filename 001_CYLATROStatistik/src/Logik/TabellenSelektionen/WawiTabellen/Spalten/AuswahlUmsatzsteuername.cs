/*
 * Groups supplier order positions by their tax rate, rendered as percent text. It reads the
 * Umsatzsteuer column of the supplier order position table and formats it the same way as the
 * credit-note VAT selection.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Datenzugriffsschicht.Datentypen;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Oeffentlich.Bausteine;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten
{
	internal class AuswahlUmsatzsteuername : StatistikSingleton<AuswahlUmsatzsteuername>, ISpaltenauswahlfeld,
		IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.Umsatzsteuer;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Umsatzsteuer;

		/// <summary>
		/// Rounds to two places before fixing the scale, so 19.5 ends as '19.50%' and 7.125 as
		/// '7.13%'. The column is typed NVarchar because the percent sign makes the value text.
		/// </summary>
		public TabellenSpalteInfo Anzeigespalte => new(
			StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.TabellenName,
			$"CONVERT(NVARCHAR, CONVERT(NUMERIC(38,2), ROUND({StatistikTabelle<TabelleLieferantenbestellungPosition>.Instance.Umsatzsteuer}, 2))) + '%'",
			SpaltenDatenTyp.NVarchar);

		/// <summary>
		/// Reuses the credit-note view right, the same one required by both VAT selections.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.WAWI_ANSICHT_ANGEBOTEAUFTRAEGEGUTSCHRIFTEN_GUTSCHRIFTEN];
	}
}
