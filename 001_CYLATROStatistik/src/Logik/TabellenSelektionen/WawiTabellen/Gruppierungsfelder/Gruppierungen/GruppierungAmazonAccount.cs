/*
 * Singleton grouping field that groups by the Amazon user id and offers the Amazon account
 * selection as its display field, which shows the user name. Both the grouping and the display
 * field require STATISTIK_PROTOKOLL_VIEW rather than STATISTIK_MODUL. It also replaces the base
 * default of null with its own no-value text.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Amazon;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

    internal class GruppierungAmazonAccount : Gruppierungsfeld<GruppierungAmazonAccount>
    {
        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.AmazonAccountId;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Amazon;

        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleAmazonUser>.Instance.AmazonUserId;

        public override string? KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Amazon_KeineAngabe;

        public AuswahlAmazonAccount AmazonAccount => AuswahlAmazonAccount.Instance;

        /// <summary>
        /// A new list is built on each access.
        /// </summary>
        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.STATISTIK_PROTOKOLL_VIEW };
    }
