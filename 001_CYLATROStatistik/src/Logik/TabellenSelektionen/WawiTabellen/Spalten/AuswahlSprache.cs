/*
 * Offers the language as a grouping column, showing its German name from the used-languages table
 * under a localized label.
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
	internal class AuswahlSprache : StatistikSingleton<AuswahlSprache>, ISpaltenauswahlfeld, IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.SpracheNameDeutsch;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Sprache;
		public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleSpracheUsed>.Instance.NameDeutsch;
		/// <summary>
		/// An empty list, so this selection itself requires no user right for the language
		/// grouping.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];
	}
}
