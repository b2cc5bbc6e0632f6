/*
 * Defines a grouping field that groups on PlattformId of the platform table and shows the platform
 * via AuswahlPlattform. It declares no restrictions or joins and overrides KeineAngabeText. It
 * requires the DASHBOARD right rather than a customer or supplier right.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Gruppierung nach der Plattform
    /// </summary>
    internal class GruppierungPlattform : Gruppierungsfeld<GruppierungPlattform>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.PlattformId;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Plattform;

        /// <summary>
        /// The key is the platform id; what is displayed comes from the separate AuswahlPlattform
        /// column.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabellePlattform>.Instance.PlattformId;

        public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Plattform_KeineAngabe;

        /// <summary>
        /// Die Auswahlspalte für die Plattform
        /// </summary>
        public AuswahlPlattform Plattform => AuswahlPlattform.Instance;

        /// <inheritdoc />
        public override IReadOnlyList<CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte =>
        [
            CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht.DASHBOARD
        ];
    }
}
