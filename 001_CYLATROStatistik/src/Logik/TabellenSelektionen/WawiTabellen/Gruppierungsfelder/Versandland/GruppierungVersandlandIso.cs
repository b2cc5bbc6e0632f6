/*
 * Describes grouping statistics by the shipping country held on the order, and supplies one join.
 * For the country name selection field it links LandIso of the country table to VersandlandIso of
 * the order table, built through TabellenJoinModel.ErzeugeNeu. GetJoinsByAuswahlfeld returns that
 * list for matching fields. The grouping column is the same VersandlandIso, and the right
 * STATISTIK_INXPERTE_RECHNUNGSADRESSE is required.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Versandland
{
    class GruppierungVersandlandIso : StatistikSingleton<GruppierungVersandlandIso>, IGruppierungsfeld, IIstRechteAbhaengig, ISetztJoins
    {
        /// <summary>
        /// Join lists keyed by selection field; written only in the constructor.
        /// </summary>
        private readonly Dictionary<ISpaltenauswahlfeld, List<CYLATRO.Statistik.Logik.Joins.ITabellenJoinModel>> _joins = new Dictionary<ISpaltenauswahlfeld, List<CYLATRO.Statistik.Logik.Joins.ITabellenJoinModel>>();

        public GruppierungVersandlandIso()
        {
            // The only entry, stored under the shared AuswahlLandName instance; false is handed to
            // ErzeugeNeu unchanged.
            this._joins[AuswahlLandName.Instance] = new List<CYLATRO.Statistik.Logik.Joins.ITabellenJoinModel>()
            {
                CYLATRO.Statistik.Logik.Joins.TabellenJoinModel.ErzeugeNeu(
                    StatistikTabelle<TabelleLand>.Instance.LandIso,
                    StatistikTabelle<TabelleBestellung>.Instance.VersandlandIso,
                    false)
            };
        }

        /// <inheritdoc />
        public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.VersandlandIso;

        /// <inheritdoc />
        public string Name => "Versandland";

        /// <inheritdoc />
        public TabellenSpalteInfo GruppierungsSpalte
        {
            get
            {
                return StatistikTabelle<TabelleBestellung>.Instance.VersandlandIso;
            }
        }

        public string KeineAngabeText => "Kein Versandland";

        public AuswahlLandName AuswahlLandName => StatistikSingleton<AuswahlLandName>.Instance;

        /// <summary>
        /// Compares SpaltenTyp rather than references, so an equivalent selection field object also
        /// finds the join. Unmatched fields get a new empty list, never null. A null auswahlFeld
        /// throws, since the one key is always tested.
        /// </summary>
        public List<CYLATRO.Statistik.Logik.Joins.ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
        {
            ISpaltenauswahlfeld key = _joins.Keys.FirstOrDefault(x => x.SpaltenTyp == auswahlFeld.SpaltenTyp);
            if (key != null)
            {
                // Returns the stored list itself rather than a copy, so caller changes persist.
                return _joins[key];
            }

            return new List<CYLATRO.Statistik.Logik.Joins.ITabellenJoinModel>();
        }

        /// <inheritdoc />
        public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>() { Recht.STATISTIK_INXPERTE_RECHNUNGSADRESSE };
    }
}
