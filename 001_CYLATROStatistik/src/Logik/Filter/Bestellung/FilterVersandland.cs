/*
 * Offers countries as a text filter on the shipping-country ISO column of the order table itself
 * rather than on an address table. Items are the same country list keyed by ISO code.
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

	internal class FilterVersandland : TextItems, IStatistikfilter, IIstRechteAbhaengig
	{
		public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_Versandland;

		public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleAuftrag>.Instance.VersandlandIso;

		public string Beschreibung => string.Empty;

		public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.VersandlandIso;

		public IReadOnlyList<BenutzerRecht> BenoetigteRechte
		{
			get
			{
				// This is the same warehouse-view right that both address-country filters list.
				return [BenutzerRecht.Bestellabwicklung_Lager_WarenlagerAnzeigen];
			}
		}

		/// <summary>
		/// Returns null instead of an item, so no entry for a missing country is offered.
		/// </summary>
		protected override FilterItem KeineAngabeItem => null;

		/// <summary>
		/// Each country becomes one item with its cISO code string as key and cName as label.
		/// </summary>
		protected override List<FilterItem> LadeItems() => cylatroLandList.FindAll().Select(x => new FilterItem(x.cISO, x.cName)).ToList();
	}
}
