/*
 * Declares a platform type grouping column bound to the platform table, with a localized label,
 * the Varchar data type and the marketplace info right. Unlike the platform name selection, it
 * builds its own column description on each read instead of pointing at a predefined table column.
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
	internal class AuswahlPlattformTyp : StatistikSingleton<AuswahlPlattformTyp>, ISpaltenauswahlfeld,
		IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.PlattfromTyp;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Plattform_Typ;

		public TabellenSpalteInfo Anzeigespalte => new(
			StatistikTabelle<TabellePlattform>.Instance.TabellenName,
			string.Empty,
			Datenzugriffsschicht.Datentypen.SpaltenDatenTyp.Varchar);

		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.WAWI_INFO_MARKTPLATZ];
	}
}
