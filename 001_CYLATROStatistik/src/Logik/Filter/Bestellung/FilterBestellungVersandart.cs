/*
 * Offers shipping methods as a numeric filter on the shipping-method column of the order table.
 * Items come from the shipping-method list plus an entry with key 0, and the filter is bound to
 * the right to view shipping methods.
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

	internal class FilterBestellungVersandart : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
	{
		public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_Versandart;

		public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleAuftrag>.Instance.VersandartId;

		public string Beschreibung => string.Empty;

		public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.VersandartId;

		public IReadOnlyList<BenutzerRecht> BenoetigteRechte
		{
			get
			{
				// A single right is listed, and the filter is tied to it through
				// IIstRechteAbhaengig.
				return [BenutzerRecht.Bestellabwicklung_Versandarten_VersandartenAnzeigen];
			}
		}

		protected override FilterItem KeineAngabeItem => new(0, "Keine Versandart");

		/// <summary>
		/// Every shipping method from FindAll becomes one item keyed by kVersandArt and labelled
		/// with cName, with no record filtered out.
		/// </summary>
		protected override List<FilterItem> LadeItems() => cylatroVersandartList.FindAll().Select(x => new FilterItem(x.kVersandArt, x.cName)).ToList();
	}
}
