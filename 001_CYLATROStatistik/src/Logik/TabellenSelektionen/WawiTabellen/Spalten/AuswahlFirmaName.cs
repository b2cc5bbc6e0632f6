/*
 * Offers the company name as a grouping column, taken from the Name column of the company table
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
	internal class AuswahlFirmaName : StatistikSingleton<AuswahlFirmaName>, ISpaltenauswahlfeld, IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.FirmaName;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Firma_Name;
		public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleFirma>.Instance.Name;
		/// <summary>
		/// Tied to the company participant right, which the supplier company selection also uses.
		/// As with every expression-bodied member here, a new list is created on each read.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.WAWI_TEILNEHMER_FIRMA];
	}
}
