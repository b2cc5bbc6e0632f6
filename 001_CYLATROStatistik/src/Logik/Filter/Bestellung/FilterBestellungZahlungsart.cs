/*
 * Offers payment methods as a numeric filter on the payment-method column of the order table.
 * Items come from the payment-method list plus an entry with key 0, and the filter is bound to one
 * right.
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

	internal class FilterBestellungZahlungsart : ZahlenItems, IStatistikfilter, IIstRechteAbhaengig
	{
		public string Name => AuswertungsEinstellungenResources.Filter_Bestellung_Zahlungsart;

		public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleAuftrag>.Instance.ZahlungsartId;

		public string Beschreibung => string.Empty;

		public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.ZahlungsartId;

		public IReadOnlyList<BenutzerRecht> BenoetigteRechte
		{
			get
			{
				// This right to view payment methods sits in the same right group as the
				// shipping-method right used by the shipping-method filter.
				return [BenutzerRecht.Bestellabwicklung_Versandarten_ZahlungsartenAnzeigen];
			}
		}

		protected override FilterItem KeineAngabeItem => new(0, "Keine Zahlungsart");

		/// <summary>
		/// Every payment method from FindAll becomes one item keyed by kZahlungsart and labelled
		/// with cName, with no record filtered out.
		/// </summary>
		protected override List<FilterItem> LadeItems() => cylatroZahlungsartList.FindAll().Select(x => new FilterItem(x.kZahlungsart, x.cName)).ToList();
	}
}
