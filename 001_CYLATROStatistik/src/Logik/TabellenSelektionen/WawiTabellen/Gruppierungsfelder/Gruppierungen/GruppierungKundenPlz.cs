/*
 * Defines a grouping field that groups customers by the Postleitzahl column of the address table
 * and displays it through AuswahlKundePlz. Selecting that column adds the restrictions Standard =
 * 1 and Typ = 1 on the address table via GetEinschraenkungenByAuswahlfeld. It needs KUNDEN_VIEW
 * and keeps the base KeineAngabeText.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Gruppiert nach der Postleitzahl des Kunden
    /// </summary>
    internal class GruppierungKundenPlz : Gruppierungsfeld<GruppierungKundenPlz>, ISetztEinschraenkungen
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.KundenPlz;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Kunde;

        /// <summary>
        /// The key is the postcode value itself, not a customer id.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleAdresse>.Instance.Postleitzahl;

        /// <summary>
        /// Die Auswahlspalte für die Postleitzahl des Kunden
        /// </summary>
        public AuswahlKundePlz KundenPlz => AuswahlKundePlz.Instance;

        /// <summary>
        /// Uses the same two restrictions as the name and firm groupings, keyed only by the
        /// postcode column.
        /// </summary>
        private readonly Dictionary<ISpaltenauswahlfeld, List<IAuswertungseinschraenkung>> _auswahleinschraenkungen = new()
        {
            [AuswahlKundePlz.Instance] =
            [
                new IstGleichEinschraenkung(StatistikTabelle<TabelleAdresse>.Instance.Standard, 1),
                new IstGleichEinschraenkung(StatistikTabelle<TabelleAdresse>.Instance.Typ, 1),
            ]
        };

        /// <inheritdoc />
        public override IReadOnlyList<CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte =>
        [
            CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht.KUNDEN_VIEW
        ];

        /// <inheritdoc />
        public List<IAuswertungseinschraenkung> GetEinschraenkungenByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
        {
            // A hit returns the stored list object and a miss returns a new empty list. A null
            // auswahlFeld throws.
            return _auswahleinschraenkungen.TryGetValue(auswahlFeld, out List<IAuswertungseinschraenkung>? liste) ? liste : [];
        }
    }
}
