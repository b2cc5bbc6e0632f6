/*
 * Groups by product group id from the product group table. It has its own text for rows with no
 * value and reaches the product group selection field through its shared StatistikSingleton
 * instance.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    internal class GruppierungWarengruppe : Gruppierungsfeld<GruppierungWarengruppe>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.WarengruppeId;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Warengruppe;

        public override TabellenSpalteInfo GruppierungsSpalte => TabelleWarengruppe.Instance.WarengruppeId;

        public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Warengruppe_KeineAngabe;

        public AuswahlWarengruppe Warengruppe => StatistikSingleton<AuswahlWarengruppe>.Instance;

        /// <summary>
        /// Names Warenstatistik as the only required right. Each read builds a new list, so changes
        /// to the returned list are not kept.
        /// </summary>
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.Warenstatistik };
    }
}
