/*
 * Defines a grouping field that groups supplier orders by LieferantId of the supplier table and
 * shows the supplier's company name via AuswahlLieferantenfirma. It declares no restrictions or
 * joins and overrides KeineAngabeText. It requires ARTIKEL_INHALT_EMPFAENGER_LIEFERANTEN_VIEW
 * instead of a customer right.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Gruppierung nach dem Lieferanten der Lieferantenbestellung
    /// </summary>
    internal class GruppierungLieferant : Gruppierungsfeld<GruppierungLieferant>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.Lieferant;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Lieferant;

        /// <summary>
        /// Distinct supplier ids are distinct keys, even when their company names are equal.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleLieferant>.Instance.LieferantId;

        public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Lieferant_KeineAngabe;

        /// <inheritdoc />
        public override IReadOnlyList<CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte =>
        [
            CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht.ARTIKEL_INHALT_EMPFAENGER_LIEFERANTEN_VIEW
        ];

        /// <summary>
        /// Die Auswahlspalte für den Namen des Lieferantenunternehmens
        /// </summary>
        public AuswahlLieferantenfirma Lieferantenfirma => AuswahlLieferantenfirma.Instance;
    }
}
