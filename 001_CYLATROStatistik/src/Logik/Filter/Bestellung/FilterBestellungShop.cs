/*
 * Offers shops as a numeric filter on the shop column of the order table. It lists shops of four
 * shop types plus an entry with key 0 for "no shop", and it is tied to a single user right.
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

	internal class FilterBestellungShop : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
	{
		public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_Shop;

		public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleAuftrag>.Instance.ShopId;

		public string Beschreibung => string.Empty;

		public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.ShopId;

		public IReadOnlyList<BenutzerRecht> BenoetigteRechte
		{
			get
			{
				// One right is listed, and the filter is bound to it through IIstRechteAbhaengig.
				return [BenutzerRecht.Core_ApiKeys_Anzeigen];
			}
		}

		/// <summary>
		/// Adds an entry with key 0 and the fixed German label "Kein Shop", which is written here
		/// rather than read from the resources as Name is.
		/// </summary>
		protected override FilterItem KeineAngabeItem => new(0, "Kein Shop");

		/// <summary>
		/// Only shops whose type is WaWi, Shop4, CYLATROShop or WorldShop are kept. Every other
		/// type is dropped before kShop and cName are mapped to key and label.
		/// </summary>
		protected override List<FilterItem> LadeItems() => cylatroShopList.FindAll()
			.Where(item => item.nTyp == cylatroShopBase.Typ.WaWi || item.nTyp == cylatroShopBase.Typ.Shop4 || item.nTyp == cylatroShopBase.Typ.CYLATROShop || item.nTyp == cylatroShopBase.Typ.WorldShop)
			.Select(x => new FilterItem(x.kShop, x.cName))
			.ToList();
	}
}
