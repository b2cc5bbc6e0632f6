/*
 * Provides the platform name as a grouping column, read from the Name column of the platform table
 * and shown under a localized label.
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
	internal class AuswahlPlattform : StatistikSingleton<AuswahlPlattform>, ISpaltenauswahlfeld, IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.PlattformName;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Plattform_Name;
		public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabellePlattform>.Instance.Name;
		/// <summary>
		/// Requires the marketplace info right. The platform type selection requires the same
		/// right, so both platform groupings depend on one permission.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.WAWI_INFO_MARKTPLATZ];
	}
}
