/*
 * Offers eBay accounts as a numeric filter on the user column of the eBay user table rather than
 * the order table. It adds an entry with key 0 for "no account" and is tied to the right to see
 * the eBay area.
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

	internal class FilterEbayUser : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
	{
		public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_EbayUser;

		public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleEbay_User>.Instance.EbayUserId;

		/// <summary>
		/// Among these filters, only this one returns a description text from the resources; the
		/// others return an empty string.
		/// </summary>
		public string Beschreibung => AuswertungsEinstellungenResources.Filter_Bestellung_EbayUser_Beschreibung;

		public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.EbayUserId;

		public IReadOnlyList<BenutzerRecht> BenoetigteRechte
		{
			get
			{
				return [BenutzerRecht.Verkaufen_EBay_Dashboard_EBayBereichAnzeigen];
			}
		}

		/// <summary>
		/// The key 0 entry carries a fixed German label rather than a resource text.
		/// </summary>
		protected override FilterItem KeineAngabeItem => new(0, "Kein Account");

		/// <summary>
		/// Each eBay user record becomes one item keyed by kEbayuser and labelled with cName.
		/// </summary>
		protected override List<FilterItem> LadeItems() => cylatroEbay_userList.FindAll().Select(x => new FilterItem(x.kEbayuser, x.cName)).ToList();
	}
}
