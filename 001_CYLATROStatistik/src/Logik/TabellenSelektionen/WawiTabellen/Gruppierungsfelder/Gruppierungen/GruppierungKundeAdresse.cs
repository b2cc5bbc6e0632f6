/*
 * Defines a grouping field that groups on the KundeId column of the address table and offers the
 * customer's last and first name as display columns. For both name columns,
 * GetEinschraenkungenByAuswahlfeld supplies two equality restrictions. As a result, a query that
 * shows a name reads only address rows whose Standard and Typ columns equal 1. Viewing this
 * grouping needs the KUNDEN_VIEW right.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Kunde;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Gruppiert nach der Kundenadresse
    /// </summary>
    internal class GruppierungKundeAdresse : Gruppierungsfeld<GruppierungKundeAdresse>, ISetztEinschraenkungen
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.KundeAdresse;

        /// <summary>
        /// The firm, id, postcode and language groupings use the same caption resource, so
        /// EindeutigeId, not Name, tells them apart.
        /// </summary>
        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Kunde;

        /// <summary>
        /// Groups on KundeId read from TabelleAdresse, while the name columns only display values.
        /// KeineAngabeText is not overridden, so the base class value applies.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleAdresse>.Instance.KundeId;

        /// <summary>
        /// Die Auswahlspalte für den Nachnamen des Kunden
        /// </summary>
        public AuswahlKundeNachname Nachname => AuswahlKundeNachname.Instance;

        /// <summary>
        /// Die Auswahlspalte für den Vornamen des Kunden
        /// </summary>
        public AuswahlKundeVorname Vorname => AuswahlKundeVorname.Instance;

        /// <summary>
        /// Both name columns get the same two restrictions. A column without an entry here, such as
        /// the customer number, gets none. Each list is built once per instance.
        /// </summary>
        private readonly Dictionary<ISpaltenauswahlfeld, List<IAuswertungseinschraenkung>> _auswahleinschraenkungen = new()
        {
            [AuswahlKundeNachname.Instance] =
            [
                new IstGleichEinschraenkung(StatistikTabelle<TabelleAdresse>.Instance.Standard, 1),
                new IstGleichEinschraenkung(StatistikTabelle<TabelleAdresse>.Instance.Typ, 1),
            ],
            [AuswahlKundeVorname.Instance] =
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
            // A hit returns the stored list object itself, so every call for the same column gets
            // the same list. A miss returns a new empty list. A null auswahlFeld makes TryGetValue
            // throw.
            return _auswahleinschraenkungen.TryGetValue(auswahlFeld, out List<IAuswertungseinschraenkung>? liste) ? liste : [];
        }
    }
}
