/*
 * Builds the cancellation-reason selection group for one of three document kinds, chosen by the
 * enum passed to the constructor. Each kind gets one selectable field keyed on the StornogrundId
 * of its storno table and one category filter. Both are joined from that storno table's document
 * id to the document table's id. The three initialisers differ only in the singleton grouping, the
 * filter entry and the table pair they use. Each list property returns the single object that was
 * built.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Filter;
using CYLATRO.Statistik.Logik.Module;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

namespace CYLATRO.Statistik.Logik.AuswahlKombinationen.Gruppen;

internal class Stornogrundauswahlgruppe : IAuswahlgruppe
{
    public enum VorgangType
    {
        Auftrag,
        Rechnung,
        Gutschrift
    }

    #region Private Fields

    private AuswaehlbaresFeld? _stornogrund;
    private StatistikModulFilter? _stornogrundFilter;

    #endregion Private Fields

    #region Public Constructors

    /// <summary>
    /// Runs exactly one initialiser per instance. For example, VorgangType.Rechnung builds the
    /// field and the filter over TabelleRechnungStorno joined to TabelleRechnung, and the order and
    /// credit-note initialisers never run.
    /// </summary>
    public Stornogrundauswahlgruppe(VorgangType vorgangType)
    {
        switch (vorgangType)
        {
            case VorgangType.Auftrag:
                InitialisiereForAuftrag();
                break;

            case VorgangType.Rechnung:
                InitialisiereForRechnung();
                break;

            case VorgangType.Gutschrift:
                InitialisiereForGutschrift();
                break;
        }
    }

    private void InitialisiereForAuftrag()
    {
        var stornogrundAuftrag = StatistikSingleton<GruppierungAuftragStornogrund>.Instance;
        _stornogrund = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(stornogrundAuftrag, stornogrundAuftrag.StornogrundName, StatistikTabelle<TabelleAuftragStorno>.Instance.StornogrundId);
        // Links each storno row to its order through AuftragId on both tables. The filter below
        // repeats the same join on its own object.
        _stornogrund.AddJoin(StatistikTabelle<TabelleAuftragStorno>.Instance.AuftragId, StatistikTabelle<TabelleAuftrag>.Instance.AuftragId, true);

        // Unlike the field, the filter is given null instead of a column and carries only the join
        // added on the next line.
        _stornogrundFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.AuftragStornogrund, null);
        _stornogrundFilter.AddJoin(StatistikTabelle<TabelleAuftragStorno>.Instance.AuftragId, StatistikTabelle<TabelleAuftrag>.Instance.AuftragId, true);
    }

    /// <summary>
    /// Has the same shape as the order case, with the invoice storno table joined on RechnungId.
    /// </summary>
    private void InitialisiereForRechnung()
    {
        var stornogrundRechnung = StatistikSingleton<GruppierungRechnungStornogrund>.Instance;
        _stornogrund = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(stornogrundRechnung, stornogrundRechnung.StornogrundName, StatistikTabelle<TabelleRechnungStorno>.Instance.StornogrundId);
        _stornogrund.AddJoin(StatistikTabelle<TabelleRechnungStorno>.Instance.RechnungId, StatistikTabelle<TabelleRechnung>.Instance.RechnungId, true);

        _stornogrundFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.RechnungStornogrund, null);
        _stornogrundFilter.AddJoin(StatistikTabelle<TabelleRechnungStorno>.Instance.RechnungId, StatistikTabelle<TabelleRechnung>.Instance.RechnungId, true);
    }

    /// <summary>
    /// Has the same shape again, with the credit-note storno table joined on GutschriftId.
    /// </summary>
    private void InitialisiereForGutschrift()
    {
        var stornogrundGutschrift = StatistikSingleton<GruppierungGutschriftStornogrund>.Instance;
        _stornogrund = AuswaehlbaresFeld.ErzeugeAuswaehlbaresFeld(stornogrundGutschrift, stornogrundGutschrift.StornogrundName, StatistikTabelle<TabelleGutschriftStorno>.Instance.StornogrundId);
        _stornogrund.AddJoin(StatistikTabelle<TabelleGutschriftStorno>.Instance.GutschriftId, StatistikTabelle<TabelleGutschrift>.Instance.GutschriftId, true);

        _stornogrundFilter = new StatistikModulFilter(UnterstuetzteFilter.Instance.GutschriftStornogrund, null);
        _stornogrundFilter.AddJoin(StatistikTabelle<TabelleGutschriftStorno>.Instance.GutschriftId, StatistikTabelle<TabelleGutschrift>.Instance.GutschriftId, true);
    }

    #endregion Public Constructors

    #region Public Properties

    public List<AuswaehlbaresFeld> Auswahlfelder => [_stornogrund!];
    public List<StatistikModulFilter> Kategoriefilter => [_stornogrundFilter!];

    #endregion Public Properties
}
