/*
 * Exposes the customer category name as a grouping column, taken from the Name column of the
 * customer-category table and shown under its localized label.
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
	internal class AuswahlKundenkategorie : StatistikSingleton<AuswahlKundenkategorie>, ISpaltenauswahlfeld,
		IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.KundenkategorieName;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Kundenkategorie_Name;

		public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleKundekategorie>.Instance.Name;

		/// <summary>
		/// Requires the customer-group right rather than a category-specific one, matching the
		/// customer group and postal code selections so these customer groupings depend on one
		/// permission.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.WAWI_KUNDENGRUPPEN];
	}
}
