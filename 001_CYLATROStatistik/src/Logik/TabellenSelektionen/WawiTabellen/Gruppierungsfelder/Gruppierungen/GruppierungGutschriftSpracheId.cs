/*
 * Groups credit note data by SpracheId of TabelleSpracheUsed and exposes the shared AuswahlSprache
 * selection field; it sets no rights and no text for rows without a value.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

internal class GruppierungGutschriftSpracheId : Gruppierungsfeld<GruppierungGutschriftSpracheId>
{
    public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.GutschriftSpracheId;
    public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Gutschrift_Sprache;
    public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleSpracheUsed>.Instance.SpracheId;
    public AuswahlSprache SpracheName => AuswahlSprache.Instance;
}
