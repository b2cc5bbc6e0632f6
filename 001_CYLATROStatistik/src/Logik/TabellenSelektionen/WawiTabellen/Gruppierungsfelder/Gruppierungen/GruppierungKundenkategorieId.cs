/*
 * Defines a grouping field that groups on KundenkategorieId of TabelleKundekategorie and offers
 * the category through AuswahlKundenkategorie. No restrictions or joins are declared here. It
 * overrides KeineAngabeText and requires KUNDEN_VIEW.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Gruppiert nach den Kundenkategorien
    /// </summary>
    internal class GruppierungKundenkategorieId : Gruppierungsfeld<GruppierungKundenkategorieId>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.KundenkategorieId;

        /// <summary>
        /// Uses its own Kundenkategorie caption, not the one shared by the customer groupings.
        /// </summary>
        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Kundenkategorie;

        /// <summary>
        /// Groups by the category id; the category itself is shown through the display column
        /// below.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleKundekategorie>.Instance.KundenkategorieId;

        public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Kundenkategorie_KeineAngabe;

        /// <inheritdoc />
        public override IReadOnlyList<CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte =>
        [
            CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht.KUNDEN_VIEW
        ];

        /// <summary>
        /// Die Auswahlspalte für die Kundenkategorie
        /// </summary>
        public AuswahlKundenkategorie Kategorie => AuswahlKundenkategorie.Instance;
    }
}
