/*
 * Supplies a selection group for return positions with two groupable fields and two matching
 * category filters: one pair for the return reason and one for the return position condition. The
 * constructor builds all four objects once, from shared singleton tables and groupings. The two
 * list properties then hand them out in a fixed order, reason first. The null-forgiving operators
 * in those properties rely on the constructor having set every field.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;

internal class RetourenpositionenAuswahlgruppe : IAuswahlgruppe
{
    #region Private Fields

    private AuswaehlbaresFeld? _retourengrund;
    private AuswaehlbaresFeld? _retourenpositionZustand;
    private StatistikModulFilter? _retourengrundFilter;
    private StatistikModulFilter? _retourenpositionZustandFilter;

    #endregion Private Fields

    #region Public Constructors

    public RetourenpositionenAuswahlgruppe()
    {
        InitialisiereAuswahlfelder();
        InitialisiereFilter();
    }

    #endregion Public Constructors

    #region Public Properties

    public List<AuswaehlbaresFeld> Auswahlfelder => [_retourengrund!, _retourenpositionZustand!];
    public List<StatistikModulFilter> Kategoriefilter => [_retourengrundFilter!, _retourenpositionZustandFilter!];

    #endregion Public Properties

    #region Private Methods
    
    /// <summary>
    /// Builds the two selectable fields. The reason field uses the grouping's reason name and is
    /// keyed on GrundId of the reason-language table. The condition field is keyed on the Zustand
    /// column of the return positions.
    /// </summary>
    private void InitialisiereFilter()
    {
        var retourenGrundInstance = StatistikSingleton<GruppierungRetourengrund>.Instance;
        _retourengrund = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(retourenGrundInstance, retourenGrundInstance.AuswahlRetourengrundName, StatistikTabelle<TabelleRetourengrundSprache>.Instance.GrundId);

        var retourenZustandInstance = StatistikSingleton<GruppierungRetourenpositionZustand>.Instance;
        _retourenpositionZustand = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(retourenZustandInstance, retourenZustandInstance.AuswahlRetourenposZustandName, StatistikTabelle<TabelleRetourenPositionen>.Instance.Zustand);
    }

    private void InitialisiereAuswahlfelder()
    {
        _retourengrundFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.Retourengrund, StatistikTabelle<TabelleRetourengrundSprache>.Instance.GrundId);
        // Joins the reason-language table's GrundId to the return positions' GrundId so that the
        // reason filter reaches the return positions. The condition filter needs no join, because
        // its column already lies in the return positions table.
        _retourengrundFilter.AddJoin(StatistikTabelle<TabelleRetourengrundSprache>.Instance.GrundId, StatistikTabelle<TabelleRetourenPositionen>.Instance.GrundId, false);

        _retourenpositionZustandFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.RetourenposZustand, StatistikTabelle<TabelleRetourenPositionen>.Instance.Zustand);
    }

    #endregion Private Methods
}
