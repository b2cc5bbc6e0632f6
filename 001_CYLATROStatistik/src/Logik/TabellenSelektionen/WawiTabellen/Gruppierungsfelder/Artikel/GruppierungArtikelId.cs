/*
 * Defines how statistics are grouped by article id, keyed on the article table's id column.
 * Choosing the article name field, or the combined name and number field, as the display field
 * needs the article description table. So the grouping supplies a join to that table and
 * restrictions that leave one description row per article. Callers look up joins and restrictions
 * by display field, and both lookups match on SpaltenTyp. A field with no entry gets an empty
 * list.
 */
using cylatroDatabase.classes.cylatroDBClasses;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Artikel;
using System.Collections.Generic;
using System.Linq;
using log4net;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Artikel
{
	/// <summary>
	/// Holt sich Statistikdaten nach Artikel Id gruppiert
	/// </summary>
	internal class GruppierungArtikelId : StatistikSingleton<GruppierungArtikelId>, IGruppierungsfeld, IIstRechteAbhaengig, ISetztJoins, ISetztEinschraenkungen
	{
		/// <summary>
		/// Maps a display field to the joins it needs. It is filled once in the constructor and
		/// only read afterwards.
		/// </summary>
		private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _joins = new Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> ();
		/// <summary>
		/// Maps a display field to its description-row restrictions. It stays empty until the first
		/// call to GetEinschraenkungenByAuswahlfeld fills it.
		/// </summary>
		private readonly Dictionary<ISpaltenauswahlfeld, List<IAuswertungseinschraenkung>> _auswahleinschraenkungen = new Dictionary<ISpaltenauswahlfeld, List<IAuswertungseinschraenkung>> ();
		private static readonly ILog Logger = LogManager.GetLogger (typeof (GruppierungArtikelId));

		public GruppierungArtikelId ()
		{
			// A single join links the description table's ArtikelId to the grouping column, so
			// both name-based display fields are served by it.
			List<ITabellenJoinModel> nameJoins = new List<ITabellenJoinModel>
			                                     {
				                                     TabellenJoinModel.ErzeugeNeu (
				                                                                   StatistikTabelle<TabelleArtikelBeschreibung>.Instance.ArtikelId,
				                                                                   GruppierungsSpalte,
				                                                                   false)
			                                     };

			// So gesehen sind alle gleich, da sie immer die gleiche Artikeltabelle haben.
			_joins [ArtikelName] = nameJoins;
			// Both keys point to the same list instance, so a change made through one lookup shows
			// up in the other. ArtikelNummer gets no entry and needs no join.
			_joins [ArtikelNameNummer] = nameJoins;
		}

		public GruppierungsfeldTyp EindeutigeId
		{
			get { return GruppierungsfeldTyp.ArtikelId; }
		}

		public string Name
		{
			get { return "Artikel"; }
		}

		public TabellenSpalteInfo GruppierungsSpalte
		{
			get { return StatistikTabelle<TabelleArtikel>.Instance.ArtikelId; }
		}
		public string KeineAngabeText
		{
			get { return "Kein Artikel"; }
		}

		public AuswahlArtikelName ArtikelName
		{
			get { return StatistikSingleton<AuswahlArtikelName>.Instance; }
		}

		public AuswahlArtikelNummer ArtikelNummer
		{
			get { return StatistikSingleton<AuswahlArtikelNummer>.Instance; }
		}


		public AuswahlArtikelNameNummer ArtikelNameNummer
		{
			get { return StatistikSingleton<AuswahlArtikelNameNummer>.Instance; }
		}

		/// <summary>
		/// Holt sich die Verknüpfungen (Joins) zur Tabelle, die nur zur Anzeige des Artikels benötigt werden.
		/// </summary>
		public List<ITabellenJoinModel> GetJoinsByAuswahlfeld (ISpaltenauswahlfeld auswahlFeld)
		{
			// The match is on SpaltenTyp, not on the reference, so any field of the same type
			// finds this entry. For example, ArtikelNummer has no key, so it falls through to a
			// fresh empty list.
			ISpaltenauswahlfeld relevanteTypen = _joins.Keys.FirstOrDefault (x => x.SpaltenTyp == auswahlFeld.SpaltenTyp);

			return relevanteTypen != null ? _joins [relevanteTypen] : new List<ITabellenJoinModel> ();
		}

		/// <summary>
		/// Artikelbeschreibungen werden auf Shop 0, die Standardsprache und Plattform 1 eingeschränkt,
		/// sodass jeder Artikel nur einmal vorkommt.
		/// </summary>
		public List<IAuswertungseinschraenkung> GetEinschraenkungenByAuswahlfeld (ISpaltenauswahlfeld auswahlFeld)
		{
			// The restrictions are rebuilt before every lookup, so the standard language is read
			// again on each call and a change to it takes effect on the next query.
			SetzteEinschraenkungen ();

			ISpaltenauswahlfeld relevanteTypen = _auswahleinschraenkungen.Keys.FirstOrDefault (x => x.SpaltenTyp == auswahlFeld.SpaltenTyp);

			return relevanteTypen != null ? _auswahleinschraenkungen [relevanteTypen] : new List<IAuswertungseinschraenkung> ();
		}

		private void SetzteEinschraenkungen ()
		{
			// If the description table is not filtered to a single language, shop and platform, an
			// article with several descriptions would appear once per description row and its
			// totals would be counted several times.
			int standardSpracheId = cylatroSpracheusedList.Standard.BrowsePK;
			Logger.Debug ($"Standardsprache: {standardSpracheId}");
			List<IAuswertungseinschraenkung> list = new List<IAuswertungseinschraenkung>
			                                        {
				                                        new IstGleichEinschraenkung (StatistikTabelle<TabelleArtikelBeschreibung>.Instance.ShopId, 0),
				                                        new IstGleichEinschraenkung (StatistikTabelle<TabelleArtikelBeschreibung>.Instance.SpracheId, standardSpracheId),
				                                        new IstGleichEinschraenkung (StatistikTabelle<TabelleArtikelBeschreibung>.Instance.PlattformId, 1),
			                                        };
			// As with the joins, both name-based fields share one list, and ArtikelNummer gets no
			// restrictions.
			_auswahleinschraenkungen [ArtikelName] = list;
			_auswahleinschraenkungen [ArtikelNameNummer] = list;
		}

		public IReadOnlyList<Recht> BenoetigteRechte
		{
			// Unlike the Amazon grouping, this one only needs the general statistics view right.
			get { return new List<Recht> { Recht.STATISTIK_VIEW }; }
		}
	}
}
