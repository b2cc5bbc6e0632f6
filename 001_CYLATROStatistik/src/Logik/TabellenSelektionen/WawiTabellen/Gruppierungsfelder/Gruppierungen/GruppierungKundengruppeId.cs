/*
 * Defines a grouping field that groups on the KundengruppeId column of the customer group table
 * and shows the group's name through AuswahlKundengruppe. It adds no restrictions or joins and
 * supplies its own KeineAngabeText. Access depends on the KUNDEN_VIEW right, the same right as the
 * customer groupings.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Gruppierung nach der Kundengruppe
    /// </summary>
    internal class GruppierungKundengruppeId : Gruppierungsfeld<GruppierungKundengruppeId>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.KundengruppeId;

        /// <summary>
        /// Uses its own Kundengruppe caption rather than the caption shared by the customer
        /// groupings.
        /// </summary>
        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Kundengruppe;

        /// <summary>
        /// Groups by the id; the name comes from the separate display column declared below.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleKundegruppe>.Instance.KundengruppeId;

        public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Kundengruppe_KeineAngabe;

        /// <inheritdoc />
        public override IReadOnlyList<CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte =>
        [
            CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht.KUNDEN_VIEW
        ];

        /// <summary>
        /// Die Auswahlspalte für den Namen der Kundengruppe
        /// </summary>
        public AuswahlKundengruppe Kundengruppe => AuswahlKundengruppe.Instance;
    }
}
