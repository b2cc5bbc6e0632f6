/*
 * Groups return positions by return reason, with the grouping column taken from the
 * language-specific reason table. Joins and filters are both keyed by the AuswahlRetourengrundName
 * field and looked up by SpaltenTyp. The join list is built once in the constructor. The language
 * filter is rebuilt on every GetEinschraenkungenByAuswahlfeld call, so it carries the standard
 * language as read at the moment of that call.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Retouren;
using CYLATRO.Statistik.Resources;
using log4net;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using cylatroDatabase.classes.cylatroDBClasses;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungRetourengrund : Gruppierungsfeld<GruppierungRetourengrund>, ISetztJoins, ISetztEinschraenkungen
{
	private static readonly ILog Logger = LogManager.GetLogger(typeof(GruppierungRetourengrund));

    /// <summary>
    /// Stays empty until the first filter lookup, because only SetzteEinschraenkungen writes to it.
    /// </summary>
    private readonly Dictionary<ISpaltenauswahlfeld, List<IAuswertungseinschraenkung>>
        _auswahleinschraenkungen = new();

    private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>>
        _joins = new();

    public GruppierungRetourengrund()
    {
        // Links the return positions' GrundId to GruppierungsSpalte, which is the GrundId of the
        // reason-language table.
        var aktFiliale = new List<ITabellenJoinModel>
        {
            TabellenJoinModel.ErzeugeNeu(
                StatistikTabelle<TabelleRetourenPositionen>.Instance.GrundId,
                GruppierungsSpalte, false)

        };

        _joins[StatistikSingleton<AuswahlRetourengrundName>.Instance] = aktFiliale;
    }
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Retouren];

    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.RetourengrundId;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Retoure;

    public AuswahlRetourengrundName AuswahlRetourengrundName => StatistikSingleton<AuswahlRetourengrundName>.Instance;


    public override TabellenSpalteInfo GruppierungsSpalte =>
        StatistikTabelle<TabelleRetourengrundSprache>.Instance.GrundId;

    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Retoure_Retourengrund_KeineAngabe;

    /// <summary>
    /// Calls SetzteEinschraenkungen first so that the entry exists and holds the current standard
    /// language. Then any key with the same SpaltenTyp picks its list; otherwise a new empty list
    /// is returned.
    /// </summary>
    public List<IAuswertungseinschraenkung> GetEinschraenkungenByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        SetzteEinschraenkungen();

        var treffer = _auswahleinschraenkungen.Keys
            .FirstOrDefault(x => x.SpaltenTyp == auswahlFeld.SpaltenTyp);

        return treffer != null ? _auswahleinschraenkungen[treffer] : [];
    }

    public List<ITabellenJoinModel>
        GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        // The joins are not rebuilt here, unlike the filters; the lookup goes against the entry
        // the constructor stored.
        var treffer = _joins.Keys
            .FirstOrDefault(x => x.SpaltenTyp == auswahlFeld.SpaltenTyp);

        return treffer != null ? _joins[treffer] : [];
    }

    /// <summary>
    /// Replaces the single dictionary entry instead of adding to it, so repeated calls leave
    /// exactly one filter, limiting SpracheId to the standard language key.
    /// </summary>
    private void SetzteEinschraenkungen()
    {
        var standardsprache = cylatroSpracheusedList.Standard.BrowsePK;

        Logger.Debug($"Standardsprache: {standardsprache}");

        var einschraenkungSprache = new List<IAuswertungseinschraenkung>
        {
            new IstGleichEinschraenkung(StatistikTabelle<TabelleRetourengrundSprache>.Instance.SpracheId, standardsprache)
        };

        _auswahleinschraenkungen[StatistikSingleton<AuswahlRetourengrundName>.Instance] = einschraenkungSprache;
    }
}
