/*
 * Offers order-position types as a numeric statistics filter. Items come from the position-type
 * name list, and the chosen keys apply to the type column of the order-position table.
 */
namespace CYLATRO.Statistik.Logik.Filter.Bestellung
{
	using System.Collections.Generic;
	using System.Linq;
	using Datenzugriffsschicht.TabellenStruktur;
	using Datenzugriffsschicht.TabellenStruktur.Verwaltung;
	using CYLATRO.Data.Contracts.TransferObjects.Authorization;
	using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
	using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
	using CYLATRO.Statistik.Logik.Vorlage.Filter;
	using CYLATRO.Statistik.Resources;
	using cylatroDatabase.classes.cylatroDBClasses.Statistik;

	internal class FilterBestellungPositionstypen : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
	{
		public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_Positionstypen;

		public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleAuftragPositionen>.Instance.TypId;

		public string Beschreibung => string.Empty;

		public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.PositionsTypId;

		/// <summary>
		/// The empty collection expression names no required right, so this filter needs none.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];

		/// <summary>
		/// Returns null rather than an item, so unlike the order filters that add an entry with key
		/// 0, this filter supplies no extra "no value" choice.
		/// </summary>
		protected override FilterItem KeineAngabeItem => null;

		/// <summary>
		/// Each record from FindAll becomes one item, keyed by its type number and labelled with
		/// its name.
		/// </summary>
		protected override List<FilterItem> LadeItems() => cylatroBestellpostypennameList.FindAll().Select(x => new FilterItem(x.tbestellpos_nType, x.Name)).ToList();
	}
}
