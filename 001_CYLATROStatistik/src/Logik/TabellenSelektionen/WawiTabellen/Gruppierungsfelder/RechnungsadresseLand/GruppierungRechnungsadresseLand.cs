/*
 * Describes grouping statistics by the country of the billing address, and also supplies table
 * joins. The constructor registers one join for the country name selection field, linking LandIso
 * of the country table to LandIso of the billing address table. GetJoinsByAuswahlfeld hands that
 * list out to any selection field with the same SpaltenTyp. The grouping column is the billing
 * address LandIso, and the right STATISTIK_INXPERTE_RECHNUNGSADRESSE is required.
 */
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.OptionaleEinstellungen.Interfaces;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using cylatroDatabase.classes.cylatroDBClasses.cylatroRecht;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.RechnungsadresseLand
{
    class GruppierungRechnungsadresseLand : StatistikSingleton<GruppierungRechnungsadresseLand>, IGruppierungsfeld, IIstRechteAbhaengig, ISetztJoins
    {
        /// <summary>
        /// Join lists keyed by selection field; filled once in the constructor and only read
        /// afterwards.
        /// </summary>
        private readonly Dictionary<ISpaltenauswahlfeld, List<CYLATRO.Statistik.Logik.Joins.ITabellenJoinModel>> _joins = new Dictionary<ISpaltenauswahlfeld, List<CYLATRO.Statistik.Logik.Joins.ITabellenJoinModel>>();

        public GruppierungRechnungsadresseLand()
        {
            // Keyed by the shared AuswahlLandName instance, which is the only entry; the trailing
            // false is passed through to TabellenJoinModel as it stands.
            this._joins[AuswahlLandName.Instance] = new List<CYLATRO.Statistik.Logik.Joins.ITabellenJoinModel>()
            {
                new CYLATRO.Statistik.Logik.Joins.TabellenJoinModel(
                    StatistikTabelle<TabelleLand>.Instance.LandIso,
                    StatistikTabelle<TabelleRechnungsadresse>.Instance.LandIso,
                    false)
            };
        }

        /// <inheritdoc />
        public GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.RechnungsadresseLandIso;

        /// <inheritdoc />
        public string Name => "Rechnungsadresse";

        /// <inheritdoc />
        public TabellenSpalteInfo GruppierungsSpalte
        {
            get
            {
                return StatistikTabelle<TabelleRechnungsadresse>.Instance.LandIso;
            }
        }

        public string KeineAngabeText => "Keine Rechnungsadresse";

        public AuswahlLandName AuswahlLandName => StatistikSingleton<AuswahlLandName>.Instance;

        /// <summary>
        /// Matches keys by SpaltenTyp, not by reference, so any selection field with the country
        /// name column type gets the join list. Any other field gets a new empty list, never null.
        /// A null auswahlFeld throws inside the lambda, because the single key is always tested.
        /// </summary>
        public List<CYLATRO.Statistik.Logik.Joins.ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
        {
            ISpaltenauswahlfeld key = _joins.Keys.FirstOrDefault(x => x.SpaltenTyp == auswahlFeld.SpaltenTyp);
            if (key != null)
            {
                // Returns the stored list itself, so changes a caller makes to it show up in later
                // calls.
                return _joins[AuswahlLandName.Instance];
            }

            return new List<CYLATRO.Statistik.Logik.Joins.ITabellenJoinModel>();
        }

        /// <inheritdoc />
        public IReadOnlyList<Recht> BenoetigteRechte => new List<Recht>() { Recht.STATISTIK_INXPERTE_RECHNUNGSADRESSE };
    }
}
