/*
 * Groups returns by HerkunftId of TabelleRetouren, exposes the shared AuswahlRetoureHerkunft
 * selection field and requires right STAT_AUSWERTUNG_27_10.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungHerkunft : Gruppierungsfeld<GruppierungHerkunft>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.RetourenHerkunft;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Herkunft;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleRetouren>.Instance.HerkunftId;
    /// <summary>
    /// Returns null here, where the other groupings return a localized resource text.
    /// </summary>
    public override string KeineAngabeText => null;
    public AuswahlRetoureHerkunft RetoureHerkunft => AuswahlRetoureHerkunft.Instance;

    public override IReadOnlyList<BenutzerRecht> BenoetigteRechte =>
    [
        BenutzerRecht.STAT_AUSWERTUNG_27_10
    ];
}
