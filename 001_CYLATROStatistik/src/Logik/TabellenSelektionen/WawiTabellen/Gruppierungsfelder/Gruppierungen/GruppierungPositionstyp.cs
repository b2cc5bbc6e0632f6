/*
 * Groups order positions by the TypeId of the position-type name table and exposes the
 * position-type selection field; since neither KeineAngabeText nor BenoetigteRechte is overridden
 * here, both come unchanged from Gruppierungsfeld.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungPositionstyp : Gruppierungsfeld<GruppierungPositionstyp>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.PositionstypId;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Positionstyp;

    public override TabellenSpalteInfo GruppierungsSpalte =>
        StatistikTabelle<TabellenBestellposTypenName>.Instance.TypeId;

    public AuswahlPositionstyp Positionstyp => StatistikSingleton<AuswahlPositionstyp>.Instance;
}
