/*
 * Builds the article-related selectable fields and category filters for a statistics module, each
 * tied to the article ID column the caller passes in. The constructor creates every field and
 * filter once and stores it in a private field. Most of them also get a join from the article
 * table's ArtikelId to that column. The two list properties expose these stored objects, and
 * AddVerbindungsjoin adds one further join to each of them. The name, number and name-plus-number
 * fields use a computed column that prefers the parent article ID over the article's own ID.
 */
using System.Collections.Generic;

using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;
using WawiTabellen = CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen
{
	internal class Artikelauswahlgruppe : IAuswahlgruppe
	{
		public Artikelauswahlgruppe(WawiTabellen.TabellenSpalteInfo artikelIdSpalte)
		{
			// Both initializers must run before Auswahlfelder or Kategoriefilter is read, because
			// until then the backing fields are null and the lists would hold nulls.
			InitialisiereAuswahlfelder(artikelIdSpalte);
			InitialisiereFilter(artikelIdSpalte);
		}

		/// <summary>
		/// Each read builds a new list, but it holds the same six field objects, so joins added
		/// through it persist; adding or removing list entries changes nothing.
		/// </summary>
		public List<AuswaehlbaresFeld> Auswahlfelder => [_artikelzustand, _hersteller, _warengruppe, _artikelName, _artikelAuswahlNr, _artikelNameNummer];

		/// <summary>
		/// Same pattern as Auswahlfelder, here over the seven filter objects.
		/// </summary>
		public List<StatistikModulFilter> Kategoriefilter => [_artikelArtikelauswahlFilter, _artikelWarengruppeFilter, _artikelHerstellerFilter, _artikelArtikelzustand, _artikelArtikeltypFilter, _artikelArtikelAttribute, _artikelArtikelEigeneFelder];

		/// <summary>
		/// Adds the same join to all six fields and all seven filters, so every one of them gains
		/// the connection to the surrounding query.
		/// </summary>
		public void AddVerbindungsjoin(ITabellenJoinModel join)
		{
			foreach (var auswahlfeld in Auswahlfelder)
			{
				auswahlfeld.AddJoin(join);
			}
			foreach (var filter in Kategoriefilter)
			{
				filter.AddJoin(join);
			}
		}

		private StatistikModulFilter _artikelArtikelauswahlFilter;
		private StatistikModulFilter _artikelArtikeltypFilter;
		private StatistikModulFilter _artikelArtikelzustand;
		private StatistikModulFilter _artikelArtikelAttribute;
		private StatistikModulFilter _artikelArtikelEigeneFelder;
		private AuswaehlbaresFeld _artikelAuswahlNr;
		private StatistikModulFilter _artikelHerstellerFilter;
		private AuswaehlbaresFeld _artikelName;
		private AuswaehlbaresFeld _artikelNameNummer;
		private StatistikModulFilter _artikelWarengruppeFilter;
		private AuswaehlbaresFeld _artikelzustand;
		private AuswaehlbaresFeld _hersteller;
		private AuswaehlbaresFeld _warengruppe;

		private void InitialisiereAuswahlfelder(WawiTabellen.TabellenSpalteInfo artikelIdSpalte)
		{
			var gruppierungArtikelid = StatistikSingleton<GruppierungArtikelId>.Instance;
			// The second target column is the parent-or-own ID expression from
			// CreateSecondZielColumn. The join then links the article table's ArtikelId to the
			// passed-in column so that article columns can be reached.
			_artikelName = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(gruppierungArtikelid, gruppierungArtikelid.ArtikelName, artikelIdSpalte, CreateSecondZielColumn(artikelIdSpalte,
				StatistikTabelle<TabelleArtikel>.Instance.VaterArtikelId));
			_artikelName.AddJoin(StatistikTabelle<TabelleArtikel>.Instance.ArtikelId, artikelIdSpalte, true);
			_artikelAuswahlNr = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(gruppierungArtikelid, gruppierungArtikelid.ArtikelNummer, artikelIdSpalte,
				CreateSecondZielColumn(artikelIdSpalte, StatistikTabelle<TabelleArtikel>.Instance.VaterArtikelId));
			_artikelAuswahlNr.AddJoin(StatistikTabelle<TabelleArtikel>.Instance.ArtikelId, artikelIdSpalte, true);
			_artikelNameNummer = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(gruppierungArtikelid, gruppierungArtikelid.ArtikelNameNummer, artikelIdSpalte,
				CreateSecondZielColumn(artikelIdSpalte, StatistikTabelle<TabelleArtikel>.Instance.VaterArtikelId));
			_artikelNameNummer.AddJoin(StatistikTabelle<TabelleArtikel>.Instance.ArtikelId, artikelIdSpalte, true);

			var gruppierungHersteller = StatistikSingleton<GruppierungHerstellerId>.Instance;
			// Hersteller, Warengruppe and Artikelzustand group directly on a column of the article
			// table, with no fallback expression. They reach that table through the same ArtikelId
			// join.
			_hersteller = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(gruppierungHersteller, gruppierungHersteller.Herstellername, StatistikTabelle<TabelleArtikel>.Instance.HerstellerId);
			_hersteller.AddJoin(StatistikTabelle<TabelleArtikel>.Instance.ArtikelId, artikelIdSpalte, true);
			var gruppierungWarengruppe = StatistikSingleton<GruppierungWarengruppe>.Instance;
			_warengruppe = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(gruppierungWarengruppe, gruppierungWarengruppe.Warengruppe, StatistikTabelle<TabelleArtikel>.Instance.WarengruppeId);
			_warengruppe.AddJoin(StatistikTabelle<TabelleArtikel>.Instance.ArtikelId, artikelIdSpalte, true);
			var gruppierungArtikelzustand = StatistikSingleton<GruppierungArtikelzustand>.Instance;
			_artikelzustand = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(gruppierungArtikelzustand, gruppierungArtikelzustand.Artikelzustand, StatistikTabelle<TabelleArtikel>.Instance.ZustandId);
			_artikelzustand.AddJoin(StatistikTabelle<TabelleArtikel>.Instance.ArtikelId, artikelIdSpalte, true);
		}

		private void InitialisiereFilter(WawiTabellen.TabellenSpalteInfo artikelIdSpalte)
		{
			// The Artikelauswahl, Artikeltyp and Artikelzustand filters are created with no
			// column. Hersteller and Warengruppe are bound to the matching article table column,
			// and all five join through ArtikelId.
			_artikelArtikelauswahlFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.ArtikelauswahlFilter, null);
			_artikelArtikelauswahlFilter.AddJoin(StatistikTabelle<TabelleArtikel>.Instance.ArtikelId, artikelIdSpalte, true);
			_artikelArtikeltypFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.ArtikeltypFilter, null);
			_artikelArtikeltypFilter.AddJoin(StatistikTabelle<TabelleArtikel>.Instance.ArtikelId, artikelIdSpalte, true);
			_artikelHerstellerFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.ArtikelHerstellerFilter, StatistikTabelle<TabelleArtikel>.Instance.HerstellerId);
			_artikelHerstellerFilter.AddJoin(StatistikTabelle<TabelleArtikel>.Instance.ArtikelId, artikelIdSpalte, true);
			_artikelWarengruppeFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.ArtikelWarengruppe, StatistikTabelle<TabelleArtikel>.Instance.WarengruppeId);
			_artikelWarengruppeFilter.AddJoin(StatistikTabelle<TabelleArtikel>.Instance.ArtikelId, artikelIdSpalte, true);
			_artikelArtikelzustand = new StatistikModulFilter(UnterstuetzteFilter.Instance.ArtikelZustand, null);
			_artikelArtikelzustand.AddJoin(StatistikTabelle<TabelleArtikel>.Instance.ArtikelId, artikelIdSpalte, true);

			// These two filters are bound to the passed-in article ID column itself and get no
			// join of their own, so only a join added later through AddVerbindungsjoin applies to
			// them.
			_artikelArtikelAttribute = new StatistikModulFilter(UnterstuetzteFilter.Instance.ArtikelAttribute, artikelIdSpalte);
			_artikelArtikelEigeneFelder = new StatistikModulFilter(UnterstuetzteFilter.Instance.ArtikelEigeneFelder, artikelIdSpalte);
		}

		/// <summary>
		/// Builds a column that has the second column's identity and data type but whose SQL is a
		/// CASE expression. Any NULL is treated as 0 by ISNULL.
		/// </summary>
		private WawiTabellen.TabellenSpalteInfo CreateSecondZielColumn(WawiTabellen.TabellenSpalteInfo artikelIdSpalte, WawiTabellen.TabellenSpalteInfo secondZielSpalteInfo)
		{
			// With VaterArtikelId NULL and article ID 42 the result is 42, with VaterArtikelId 7
			// it is 7, and with both NULL it is 0.
			return new WawiTabellen.TabellenSpalteInfo(secondZielSpalteInfo, $@"CASE 
		WHEN ISNULL({secondZielSpalteInfo.QualifiedName}, 0) = 0 
			THEN ISNULL({artikelIdSpalte.QualifiedName}, 0) 
		ELSE ISNULL({secondZielSpalteInfo.QualifiedName}, 0) 
	END", secondZielSpalteInfo.Datentyp.Typ);
		}
	}
}
