/*
 * Groups by payment method id from the payment method table. It has its own text for rows with no
 * value and exposes the shared payment method selection field through StatistikSingleton.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Groups by payment method id. The right checked here is Zahlungsart_lesen, as for its
    /// payment method column.
    /// </summary>
    internal class GruppierungZahlungsart : Gruppierungsfeld<GruppierungZahlungsart>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.ZahlungsartId;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Zahlungsart;

        /// <summary>
        /// The grouping column is the id in the payment method table, not a column of the order
        /// table.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => TabelleZahlungsart.Instance.ZahlungsartId;

        public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Zahlungsart_KeineAngabe;

        public AuswahlZahlungsart Zahlungsart => StatistikSingleton<AuswahlZahlungsart>.Instance;

        /// <summary>
        /// Each read builds a new list with one entry, so adding to the returned list changes
        /// nothing that is stored.
        /// </summary>
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.Zahlungsart_lesen };
    }
}
