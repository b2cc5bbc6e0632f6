/*
 * Supplies the manufacturer name as a grouping column, read from the Name column of the
 * manufacturer table, with a localized label and the manufacturer column type.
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
	internal class AuswahlHersteller : StatistikSingleton<AuswahlHersteller>, ISpaltenauswahlfeld,
		IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.HerstellerName;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Hersteller_Name;
		public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleHersteller>.Instance.Name;
		/// <summary>
		/// An empty list, so this selection names no user right that its grouping depends on.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];
	}
}
