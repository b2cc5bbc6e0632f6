/*
 * Defines a grouping field that groups on KundeId of the customer table and offers the customer
 * number as its display column. It declares no restrictions or joins of its own, keeps the base
 * KeineAngabeText, and needs KUNDEN_VIEW.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Kunde;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Gruppiert nach der Kundennummer (=Kunden-Id)
    /// </summary>
    internal class GruppierungKundeId : Gruppierungsfeld<GruppierungKundeId>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.KundeId;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Kunde;

        /// <summary>
        /// Reads the id from TabelleKunde, whereas the address grouping reads KundeId from
        /// TabelleAdresse.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleKunde>.Instance.KundeId;

        /// <summary>
        /// Die Auswahlspalte für die Kundennummer
        /// </summary>
        public AuswahlKundeNummer Kundenummer => AuswahlKundeNummer.Instance;

        /// <inheritdoc />
        public override IReadOnlyList<CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte =>
        [
            CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht.KUNDEN_VIEW
        ];
    }
}
