/*
 * Singleton grouping field that groups by article id and offers three display fields: name,
 * number, and name plus number. Name and name-number read from the article description table. For
 * them it supplies a join from that table's article id to the grouping column, plus equality
 * restrictions on shop, language and platform. The number reads from the article table itself and
 * gets neither. Callers look up both joins and restrictions per display field through the two Get
 * methods.
 */
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Auswertung.Einschraenkungen;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten.Artikel;
using CYLATRO.Statistik.Resources;
using cylatroDatabase.classes.cylatroDBClasses;
using log4net;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen;

    internal class GruppierungArtikelId : Gruppierungsfeld<GruppierungArtikelId>, ISetztJoins, ISetztEinschraenkungen
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(GruppierungArtikelId));

        /// <summary>
        /// Keyed by display-field instance but searched by SpaltenTyp; both stored entries share
        /// one list object.
        /// </summary>
        private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _joins = new();
        private readonly Dictionary<ISpaltenauswahlfeld, List<IAuswertungseinschraenkung>> _auswahleinschraenkungen = new();

        public GruppierungArtikelId()
        {
            // Reading the overridden GruppierungsSpalte here works because it returns the static
            // article id column and touches no instance state.
            List<ITabellenJoinModel> questJoin =
            [
                TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleArtikelBeschreibung>.Instance.ArtikelId, GruppierungsSpalte),
            ];
            _joins[AuswahlArtikelName.Instance] = questJoin;
            _joins[AuswahlArtikelNameNummer.Instance] = questJoin;
        }

        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.ArtikelId;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Artikel;

        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleArtikel>.Instance.ArtikelId;

        public override string? KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Artikel_KeineAngabe;

        public AuswahlArtikelName ArtikelName => AuswahlArtikelName.Instance;

        public AuswahlArtikelNummer ArtikelNummer => AuswahlArtikelNummer.Instance;

        public AuswahlArtikelNameNummer ArtikelNameNummer => AuswahlArtikelNameNummer.Instance;

        public override IReadOnlyList<BenutzerRecht> BenoetigteRechte => new List<BenutzerRecht> { BenutzerRecht.STATISTIK_MODUL };

        public List<IAuswertungseinschraenkung> GetEinschraenkungenByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
        {
            // Rebuilds the restrictions on every call, so the language id follows the current
            // standard language instead of the one in effect at construction.
            SetzteEinschraenkungen();

            // Matches by SpaltenTyp, so any display field with the same type finds the entry, not
            // only the singleton instance. A miss, such as for the article number, returns a new
            // empty list.
            ISpaltenauswahlfeld? key = _auswahleinschraenkungen.Keys.FirstOrDefault(x => x.SpaltenTyp == auswahlFeld.SpaltenTyp);
            if (key != null)
            {
                return _auswahleinschraenkungen[key];
            }

            return new List<IAuswertungseinschraenkung>();
        }

        public List<ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
        {
            ISpaltenauswahlfeld? key = _joins.Keys.FirstOrDefault(x => x.SpaltenTyp == auswahlFeld.SpaltenTyp);
            if (key != null)
            {
                return _joins[key];
            }

            return new List<ITabellenJoinModel>();
        }

        private void SetzteEinschraenkungen()
        {
            int sprache = cylatroSpracheusedList.Standard.BrowsePK;

            Logger.Debug($"Standardsprache: {sprache}");

            // The shop id 0 and the platform id 1 are fixed; only the language comes from the
            // current setting.
            List<IAuswertungseinschraenkung> einschraenkungen =
            [
                new IstGleichEinschraenkung(StatistikTabelle<TabelleArtikelBeschreibung>.Instance.ShopId, 0),
                new IstGleichEinschraenkung(StatistikTabelle<TabelleArtikelBeschreibung>.Instance.SpracheId, sprache),
                new IstGleichEinschraenkung(StatistikTabelle<TabelleArtikelBeschreibung>.Instance.PlattformId, 1),
            ];
            _auswahleinschraenkungen[AuswahlArtikelName.Instance] = einschraenkungen;
            _auswahleinschraenkungen[AuswahlArtikelNameNummer.Instance] = einschraenkungen;
        }
}
