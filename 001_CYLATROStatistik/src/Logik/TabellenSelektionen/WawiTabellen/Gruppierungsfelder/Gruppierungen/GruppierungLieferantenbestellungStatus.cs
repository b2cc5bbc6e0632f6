/*
 * Defines a grouping field that groups supplier orders by StatusId of the supplier order table and
 * shows the status name via AuswahlLieferantenBestellungStatus. It overrides KeineAngabeText but
 * declares no restrictions, joins or BenoetigteRechte override, so the base class decides the
 * required rights.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Gruppierung nach dem Status einer Lieferantenbestellung
    /// </summary>
    internal class GruppierungLieferantenbestellungStatus : Gruppierungsfeld<GruppierungLieferantenbestellungStatus>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.LieferantenbestellungStatus;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Lieferantenbestellung_Status;

        /// <summary>
        /// The status id is read straight from TabelleLieferantenbestellung; the status name comes
        /// from the display column below.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleLieferantenbestellung>.Instance.StatusId;

        public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Lieferantenbestellung_Status_KeineAngabe;

        /// <summary>
        /// Die Auswahlspalte für den Namen des Status der Lieferantenbestellung
        /// </summary>
        public AuswahlLieferantenBestellungStatus Status => AuswahlLieferantenBestellungStatus.Instance;
    }
}
