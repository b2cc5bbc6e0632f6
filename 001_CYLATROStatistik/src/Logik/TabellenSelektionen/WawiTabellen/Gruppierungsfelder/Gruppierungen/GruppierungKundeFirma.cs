/*
 * Defines a grouping field that groups customers by the Firma column of the address table and
 * shows the company name through AuswahlKundeFirma. When that column is selected,
 * GetEinschraenkungenByAuswahlfeld adds restrictions that keep only address rows whose Standard
 * and Typ equal 1. It supplies its own KeineAngabeText and needs the KUNDEN_VIEW right.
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
    /// Gruppiert nach der Firma des Kunden
    /// </summary>
    internal class GruppierungKundeFirma : Gruppierungsfeld<GruppierungKundeFirma>, ISetztEinschraenkungen
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.KundeFirma;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Kunde;

        /// <summary>
        /// Unlike the address grouping, the key is the Firma value itself rather than a customer
        /// id.
        /// </summary>
        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleAdresse>.Instance.Firma;

        public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Kunde_Firma_KeineAngabe;

        /// <summary>
        /// Die Auswahlspalte für die Firmenbezeichnung des Kunden
        /// </summary>
        public AuswahlKundeFirma Firma => AuswahlKundeFirma.Instance;

        /// <summary>
        /// Only the company column has restrictions, and its list is built once per instance.
        /// </summary>
        private readonly Dictionary<ISpaltenauswahlfeld, List<IAuswertungseinschraenkung>> _auswahleinschraenkungen = new()
        {
            [AuswahlKundeFirma.Instance] =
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
            // Returns the stored list for AuswahlKundeFirma and a fresh empty list for any other
            // column. Keys are compared with the dictionary's default equality for
            // ISpaltenauswahlfeld.
            return _auswahleinschraenkungen.TryGetValue(auswahlFeld, out List<IAuswertungseinschraenkung>? liste) ? liste : [];
        }
    }
}
