/*
 * Provides the user and supplier selection fields and five purchasing category filters for the
 * incoming-invoice statistics. The constructor builds the fields first and the filters second; the
 * two steps assign separate fields, so their order carries no dependency. Both supplier objects
 * get a join from the supplier table to the invoice's supplier column when they are built. The
 * other filters and the user field get joins only through AddVerbindungsjoin.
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
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Benutzer;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen
{
    /// <summary>
    /// Klasse, welche die Eingangsrechnungsrelevanten Statistikfelder für die EK-Module enthält
    /// </summary>
    internal class EingangsrechnungenAuswahlgruppe : IAuswahlgruppe
  {
    #region Variablendeklaration
    private AuswaehlbaresFeld _benutzer;
    private StatistikModulFilter _einkaufBenutzerFilter;
    private StatistikModulFilter _einkaufFirmaFilter;
    private StatistikModulFilter _einkaufLagerFilter;
    private StatistikModulFilter _einkaufLieferantFilter;
    private StatistikModulFilter _einkaufSpracheFilter;
    private AuswaehlbaresFeld _lieferant;
    #endregion

    public EingangsrechnungenAuswahlgruppe()
    {
      InitialisiereAuswaehlbareFelder();
      InitialisiereEinkaufsFilter();
    }

    public List<AuswaehlbaresFeld> Auswahlfelder => new List<AuswaehlbaresFeld> { _benutzer, _lieferant };

    public List<StatistikModulFilter> Kategoriefilter
    {
      get
      {
        return new List<StatistikModulFilter>
        {
          _einkaufBenutzerFilter,
          _einkaufLieferantFilter,
          _einkaufSpracheFilter,
          _einkaufLagerFilter,
          _einkaufFirmaFilter
        };
      }
    }

    public void AddVerbindungsjoin(TabellenSpalteInfo joinspalte, TabellenSpalteInfo ausgangsspalte, bool setAsLeftJoin = false)
    {
      // One join object is built and shared by the two fields and five filters, seven additions in
      // all, on top of the supplier joins set in the constructor.
      var join = TabellenJoinModel.ErzeugeNeu(joinspalte, ausgangsspalte, setAsLeftJoin);
      foreach (var auswahlFeld in Auswahlfelder)
        auswahlFeld.AddJoin(join);
      foreach (var statistikModulFilter in Kategoriefilter)
        statistikModulFilter.AddJoin(join);
    }

    private void InitialisiereAuswaehlbareFelder()
    {
      var benutzer = StatistikSingleton<GruppierungBenutzer>.Instance;
      var lieferanten = StatistikSingleton<GruppierungLieferant>.Instance;
      // The user field takes its display column from the AuswahlBenutzerName singleton rather than
      // from the user grouping, and gets no join here because it targets the invoice's own
      // BenutzerId column.
      _benutzer = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(benutzer, StatistikSingleton<AuswahlBenutzerName>.Instance, StatistikTabelle<TabelleEingangsrechnung>.Instance.BenutzerId);
      _lieferant = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(lieferanten, lieferanten.Lieferantenfirma, StatistikTabelle<TabelleEingangsrechnung>.Instance.LieferantId);
      // Joins the supplier table's LieferantId to the invoice's LieferantId so the supplier
      // company column of the grouping is linked to the invoice.
      _lieferant.AddJoin(TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleLieferant>.Instance.LieferantId, StatistikTabelle<TabelleEingangsrechnung>.Instance.LieferantId));
    }

    private void InitialisiereEinkaufsFilter()
    {
      // Unlike the POS group, these filters are built without a target column.
      _einkaufBenutzerFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.EinkaufBenutzerFilter);
      _einkaufLieferantFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.LieferantFilter);
      // The supplier filter gets the same table pair as the supplier field, but through the
      // filter's own AddJoin with true as the extra argument.
      _einkaufLieferantFilter.AddJoin(StatistikTabelle<TabelleLieferant>.Instance.LieferantId, StatistikTabelle<TabelleEingangsrechnung>.Instance.LieferantId, true);
      _einkaufSpracheFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.EinkaufSpracheFilter);
      _einkaufFirmaFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.EinkaufFirmaFilter);
      _einkaufLagerFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.EinkaufLaegerFilter);
    }
  }
}
