/*
 * Groups orders by the ISO code of the invoice address. Through ISetztJoins it supplies the join
 * needed by the country-name selection field. The constructor fills _joins once per instance, and
 * GetJoinsByAuswahlfeld only reads it.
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
    GruppierungRechnungsadresseLand : Gruppierungsfeld<GruppierungRechnungsadresseLand>, ISetztJoins
{
    /// <summary>
    /// Maps a selection field to the joins it needs. It holds a single entry, keyed by
    /// StatistikSingleton&lt;AuswahlLandName&gt;.Instance.
    /// </summary>
    private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>>
        _joins = new();

    public GruppierungRechnungsadresseLand()
    {
        // Links the country table's LandIso to the invoice address's Iso, which is the same column
        // that GruppierungsSpalte groups on.
        _joins[StatistikSingleton<AuswahlLandName>.Instance] =
        [
            TabellenJoinModel.ErzeugeNeu(
                StatistikTabelle<TabelleLand>.Instance.LandIso,
                StatistikTabelle<TabelleRechnungsAdresseAuftrag>.Instance.Iso, false)
        ];
    }

    public override GruppierungsfeldTyp
        EindeutigeId => GruppierungsfeldTyp.RechnungsadresseLandIso;

    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Rechnungsadresse;

    public override TabellenSpalteInfo
        GruppierungsSpalte =>
        StatistikTabelle<TabelleRechnungsAdresseAuftrag>.Instance.Iso;

    public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Rechnungsadresse_KeineAngabe;
    public AuswahlLandName AuswahlLandName => StatistikSingleton<AuswahlLandName>.Instance;

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => [BenutzerRecht.Land];

    public List<ITabellenJoinModel>
        GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
    {
        // Any key with the same SpaltenTyp counts as a match, not only the same instance. A match
        // always returns the list stored under the AuswahlLandName key; no match returns a new
        // empty list.
        return _joins.Keys
            .FirstOrDefault(x => x.SpaltenTyp == auswahlFeld.SpaltenTyp) != null
            ? _joins[StatistikSingleton<AuswahlLandName>.Instance]
            : [];
    }
}
