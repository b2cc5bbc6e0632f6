/*
 * Offers the languages from the used-language list as a numeric filter on the language column of
 * the order table. It needs no user right and adds an entry with key 0 for "no language".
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
	using cylatroDatabase.classes.cylatroDBClasses;

	internal class FilterBestellungSprachen : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
	{
		public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_Sprache;

		public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleAuftrag>.Instance.SpracheId;

		public string Beschreibung => string.Empty;

		public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.BestellungSpracheId;

		/// <summary>
		/// The empty collection expression names no required right.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => [];

		/// <summary>
		/// The key 0 entry carries a fixed German label rather than a resource text.
		/// </summary>
		protected override FilterItem KeineAngabeItem => new(0, "Keine Sprache");

		/// <summary>
		/// Labels use the cNameDeu field of each language record, keyed by kSprache.
		/// </summary>
		protected override List<FilterItem> LadeItems() => cylatroSpracheusedList.FindAll().Select(x => new FilterItem(x.kSprache, x.cNameDeu)).ToList();
	}
}
