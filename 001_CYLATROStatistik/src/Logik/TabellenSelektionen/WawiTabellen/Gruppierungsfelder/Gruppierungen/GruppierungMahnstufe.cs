/*
 * Defines a grouping field that groups on MahnstufenId of TabelleMahnstufen and shows the level
 * name via AuswahlMahnstufen. It has no BenoetigteRechte override, so the base class decides the
 * required rights. It declares no restrictions or joins and overrides KeineAngabeText.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Mahnstufen;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Gruppierung nach der Mahnstufen
    /// </summary>
    internal class GruppierungMahnstufe : Gruppierungsfeld<GruppierungMahnstufe>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.MahnstufenId;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Mahnstufe;

        /// <summary>
        /// The key is the id column; the name is shown through the display column below.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleMahnstufen>.Instance.MahnstufenId;

        public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Mahnstufe_KeineAngabe;

        /// <summary>
        /// Die Auswahlspalte für den Namen der Mahnstufe
        /// </summary>
        public AuswahlMahnstufen Mahnstufen => AuswahlMahnstufen.Instance;
    }
}
