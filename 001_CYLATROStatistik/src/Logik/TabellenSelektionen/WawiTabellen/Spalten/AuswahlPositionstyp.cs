/*
 * Supplies the position type name as a grouping column, read from the Name column of the
 * position-type names table and shown under a localized label.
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
	internal class AuswahlPositionstyp : StatistikSingleton<AuswahlPositionstyp>, ISpaltenauswahlfeld,
		IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.PositionstypName;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Positionstyp_Name;
		public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabellenBestellposTypenName>.Instance.Name;
		/// <summary>
		/// An empty list, so this selection ties position types to no user right.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];
	}
}
