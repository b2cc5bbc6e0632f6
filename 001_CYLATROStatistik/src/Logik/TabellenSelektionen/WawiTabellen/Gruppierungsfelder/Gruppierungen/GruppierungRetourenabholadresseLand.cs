/*
 * Groups returns by the country ISO code of the return pickup address. Through ISetztJoins it
 * supplies the join the country-name selection field needs. The join list is built once in the
 * constructor and only read afterwards. The join model is created with its constructor here, not
 * with TabellenJoinModel.ErzeugeNeu.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class
    GruppierungRetourenabholadresseLand : Gruppierungsfeld<GruppierungRetourenabholadresseLand>, ISetztJoins
{
    /// <summary>
    /// Holds one entry, keyed by the AuswahlLandName instance, with the join that links country
    /// data to the pickup address.
    /// </summary>
    private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _joins = new();

    public GruppierungRetourenabholadresseLand()
    {
        // Joins the country table's LandIso to the pickup address's LandIso, the column this
        // grouping groups on.
        _joins[StatistikSingleton<AuswahlLandName>.Instance] =
        [
            new TabellenJoinModel(
                StatistikTabelle<TabelleLand>.Instance.LandIso,
                StatistikTabelle<TabelleRetoureAbholAdresse>.Instance.LandIso, false)
        ];
    }

    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.RetourenAbholadresseLand;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Retoure_Abholadresse;

    public override TabellenSpalteInfo GruppierungsSpalte =>
        StatistikTabelle<TabelleRetoureAbholAdresse>.Instance.LandIso;

    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Retoure_Abholadresse_KeineAngabe;
    public AuswahlLandName AuswahlLandName => StatistikSingleton<AuswahlLandName>.Instance;
    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Land];

    public List<ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        // Matches by SpaltenTyp, not by reference. On a match it returns the stored list under the
        // AuswahlLandName key; otherwise it returns a new empty list.
        return _joins.Keys
            .FirstOrDefault(x => x.SpaltenTyp == auswahlFeld.SpaltenTyp) != null
            ? _joins[StatistikSingleton<AuswahlLandName>.Instance]
            : [];
    }
}
