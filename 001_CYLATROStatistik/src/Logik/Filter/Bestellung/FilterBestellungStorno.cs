/*
 * Order filter that splits orders by their Storno column into two fixed numeric items, without
 * requiring any user right.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.Vorlage.Filter;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.Filter.Bestellung
{
	internal class FilterBestellungStorno : ZahlenItems,
		IStatistikfilter, IIstRechteAbhaengig
	{
		#region Impl IStatistikFilter
		public string Name => "Storno";
		/// <summary>
		/// Reads the Storno column from the shared order table instance.
		/// </summary>
		public TabellenSpalteInfo Spalte => StatistikTabelle<TabelleBestellung>.Instance.Storno;
		public string Beschreibung => "Differenzierung zwischen stornierten und nicht stornierten Bestellungen.";
		public StatistikfilterTyp StatistikfilterTyp => StatistikfilterTyp.IstStorno;
		#endregion

		/// <summary>
		/// Supplies no separate item for a missing value, so the only entries defined here are the
		/// two from LadeItems.
		/// </summary>
		protected override FilterItem KeineAngabeItem => null;

		/// <summary>
		/// Offers two entries matching nStorno: 1 for cancelled and 0 for non-cancelled
		/// orders.
		/// </summary>
		protected override List<FilterItem> LadeItems() => new List<FilterItem>
		{
			new FilterItem( 1, "Storniert" ),
			new FilterItem( 0, "Nicht storniert" )
		};

		/// <summary>
		/// A new empty list on every read, which means the filter needs no rights at all.
		/// </summary>
		public IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht>();
	}
}
