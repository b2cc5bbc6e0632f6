/*
 * Defines a grouping field that groups on SpracheId of the used-language table and shows the
 * language via AuswahlSprache. It shares the customer caption with the other customer groupings
 * and overrides KeineAngabeText. It has no BenoetigteRechte override, so the base class decides
 * which rights it needs.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Gruppiert nach Kundensprache
    /// </summary>
    internal class GruppierungKundensprache : Gruppierungsfeld<GruppierungKundensprache>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.Sprache;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Kunde;

        /// <summary>
        /// Unlike the other customer groupings, the key comes from TabelleSpracheUsed rather than
        /// from a customer or address table.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleSpracheUsed>.Instance.SpracheId;

        public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Kunde_Sprache_KeineAngabe;

        /// <summary>
        /// Die Auswahlspalte für die Kundensprache
        /// </summary>
        public AuswahlSprache SpracheName => AuswahlSprache.Instance;
    }
}
