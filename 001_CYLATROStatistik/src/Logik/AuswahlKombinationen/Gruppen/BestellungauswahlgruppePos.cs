/*
 * Supplies the position-type and VAT selection fields for the POS modules, each paired with a
 * category filter aimed at the same target column. The constructor points both pairs at the
 * order-position table, and the public Create methods can be called afterwards to re-aim a pair at
 * another column. Callers read the pairs through Auswahlfelder and Kategoriefilter, and bring in
 * further tables with AddVerbindungsjoin. Each Create call builds new objects, so joins added
 * earlier are lost for the pair it replaces; re-aim a pair before adding joins.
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

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen
{
  /// <summary>
  /// Klasse, welche die Bestellungsrelevanten Statistikfilter und Auswahlfelder für die POS-Module enthält
  /// </summary>
  internal class BestellungauswahlgruppePos : IAuswahlgruppe
  {
    #region Variablendeklaration

    /// <summary>
    /// The VAT field and filter are assigned only in the private CreateMehrwertsteuerAuswahlFilter,
    /// so they are always replaced together and stay on the same column.
    /// </summary>
    private StatistikModulFilter _bestellungMehrwertsteuerFilter;
    private StatistikModulFilter _bestellungPositionstypFilter;
    private AuswaehlbaresFeld _bestellpositionstyp;
    private AuswaehlbaresFeld _mehrwertsteuer;

    #endregion

    public BestellungauswahlgruppePos()
    {
      CreateMehrwertsteuerAuswahlFilter(StatistikTabelle<TabelleAuftragPositionen>.Instance.Mehrwertsteuer);
      CreatePositionstypAuswahlFilter(StatistikTabelle<TabelleAuftragPositionen>.Instance.TypId);
    }

    public void CreateMehrwertsteuerAuswahlFilter(TabellenSpalteInfo zielSpalteInfo)
    {
      var mehrwertsteuer = StatistikSingleton<GruppierungBestellpositionsMehrwertsteuer>.Instance;
      CreateMehrwertsteuerAuswahlFilter(zielSpalteInfo,mehrwertsteuer,mehrwertsteuer.Mehrwertsteuer,UnterstuetzteFilter.Instance.BestellungMehrwertsteuerFilter);
    }

    /// <summary>
    /// Replaces the VAT pair with the credit-note grouping, its Umsatzsteuer column and the
    /// credit-note VAT filter, discarding the pair built by the constructor.
    /// </summary>
    public void CreateMehrwertsteuerAuswahlFilterGutschriftPos(TabellenSpalteInfo zielSpalteInfo)
    {
      var mehrwertsteuer = StatistikSingleton<GruppierungGutschriftPosMehrwertsteuer>.Instance;
      CreateMehrwertsteuerAuswahlFilter(zielSpalteInfo, mehrwertsteuer, mehrwertsteuer.Umsatzsteuer, UnterstuetzteFilter.Instance.GutschriftMehrwertsteuerFilter);
    }

    private void CreateMehrwertsteuerAuswahlFilter(TabellenSpalteInfo zielSpalteInfo, IGruppierungsfeld gruppierungsfeld, ISpaltenauswahlfeld spaltenauswahlfeld, IStatistikfilter statistikfilter)
    {
      _mehrwertsteuer = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(gruppierungsfeld,
        spaltenauswahlfeld,
        zielSpalteInfo);
      _bestellungMehrwertsteuerFilter = new StatistikModulFilter(statistikfilter, zielSpalteInfo);
    }

    /// <summary>
    /// Each join in joins is added to both the field and the filter in array order; when none are
    /// passed, as from the constructor, neither gets a join here.
    /// </summary>
    public void CreatePositionstypAuswahlFilter(TabellenSpalteInfo zielSpalteInfo, params TabellenJoinModel[] joins)
    {
      var positionstypen = StatistikSingleton<GruppierungPositionstyp>.Instance;
      _bestellpositionstyp = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(positionstypen, positionstypen.Positionstyp, zielSpalteInfo);
      _bestellungPositionstypFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.BestellungPositionstypenFilter, zielSpalteInfo);

      foreach (var join in joins)
      {
        _bestellpositionstyp.AddJoin(join);
        _bestellungPositionstypFilter.AddJoin(join);
      }
    }

    public List<AuswaehlbaresFeld> Auswahlfelder
    {
      get { return new List<AuswaehlbaresFeld> { _bestellpositionstyp, _mehrwertsteuer }; }
    }

    public List<StatistikModulFilter> Kategoriefilter
    {
      get { return new List<StatistikModulFilter> { _bestellungPositionstypFilter, _bestellungMehrwertsteuerFilter }; }
    }

    public void AddVerbindungsjoin(TabellenSpalteInfo joinspalte, TabellenSpalteInfo ausgangsspalte, bool setAsLeftJoin = false)
    {
      // One join object is built, and that same instance is added to both fields and both filters,
      // so four objects share it.
      var join = TabellenJoinModel.ErzeugeNeu(joinspalte, ausgangsspalte, setAsLeftJoin);
      foreach (var auswahlFeld in Auswahlfelder) 
        auswahlFeld.AddJoin(join);
      foreach (var filter in Kategoriefilter)
        filter.AddJoin(join);
    }
  }
}
