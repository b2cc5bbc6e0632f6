/*
 * Groups credit note data by the WaehrungIso column of TabelleWaehrungIso and exposes the shared
 * AuswahlWaehrungIso selection field; it sets no rights and no text for rows without a value.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungGutschriftWaehrung : Gruppierungsfeld<GruppierungGutschriftWaehrung>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.GutschriftWaehrungIso;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Gutschrift_Waehrung;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleWaehrungIso>.Instance.WaehrungIso;
    public AuswahlWaehrungIso WaehrungName => AuswahlWaehrungIso.Instance;
}
