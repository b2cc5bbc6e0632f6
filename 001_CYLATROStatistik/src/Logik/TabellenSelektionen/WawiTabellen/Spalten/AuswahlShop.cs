/*
 * Provides the shop name as a grouping column, read from the Name column of the shop table and
 * shown under a localized label.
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
	internal class AuswahlShop : StatistikSingleton<AuswahlShop>, ISpaltenauswahlfeld, IIstRechteAbhaengig
	{
		public SpaltenAuswahlTyp SpaltenTyp => SpaltenAuswahlTyp.ShopName;
		public string Anzeigename => AuswertungsEinstellungenResources.Gruppierung_Shop_Name;
		public TabellenSpalteInfo Anzeigespalte => StatistikTabelle<TabelleShop>.Instance.Name;
		/// <summary>
		/// Requires the shop info right. The list is recreated on each read.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.WAWI_INFO_SHOP];
	}
}
