/*
 * Defines a grouping field that groups orders by the Iso column of the delivery address table and
 * shows the country name through AuswahlLandName. To reach the name, it supplies a join from
 * TabelleLand.LandIso to that Iso column. GetJoinsByAuswahlfeld returns this join when a column
 * with the same SpaltenTyp is selected. The join list is built in the constructor and held per
 * instance, and the grouping needs LIEFERADRESSEN_VIEW.
 */
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur;
using CYLATRO.Statistik.Datenzugriffsschicht.TabellenStruktur.Verwaltung;
using CYLATRO.Statistik.Logik.Joins;
using CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Spalten;
using CYLATRO.Statistik.Resources;
using System.Collections.Generic;
using System.Linq;

namespace CYLATRO.Statistik.Logik.TabellenSelektionen.WawiTabellen.Gruppierungsfelder.Gruppierungen
{
    /// <summary>
    /// Gruppiert nach dem Land der Lieferadresse eines Auftrags
    /// </summary>
    internal class GruppierungLieferadresseLand : Gruppierungsfeld<GruppierungLieferadresseLand>, ISetztJoins
    {
        public GruppierungLieferadresseLand() : base()
        {
            // Field initializers run before the constructor body, so _joins already exists when
            // this entry is added.
            _joins[AuswahlLandName.Instance] =
            [
                TabellenJoinModel.ErzeugeNeu(StatistikTabelle<TabelleLand>.Instance.LandIso, StatistikTabelle<TabelleLieferAdresseAuftrag>.Instance.Iso, false),
            ];
        }

        /// <summary>
        /// Keyed by display column; it holds a single entry, added in the constructor.
        /// </summary>
        private readonly Dictionary<ISpaltenauswahlfeld, List<ITabellenJoinModel>> _joins = [];

        public override GruppierungsfeldTyp EindeutigeId => GruppierungsfeldTyp.LieferadresseLandIso;

        public override string Name => AuswertungsEinstellungenResources.Gruppierungsgruppe_Lieferadresse;

        public override TabellenSpalteInfo GruppierungsSpalte => StatistikTabelle<TabelleLieferAdresseAuftrag>.Instance.Iso;

        public override string KeineAngabeText => AuswertungsEinstellungenResources.Gruppierungsgruppe_Lieferadresse_KeineAngabe;

        /// <summary>
        /// Die Auswahlspalte für den Namen des Landes der Lieferadresse eines Auftrags
        /// </summary>
        public AuswahlLandName AuswahlLandName => AuswahlLandName.Instance;

        /// <inheritdoc />
        public override IReadOnlyList<CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht> BenoetigteRechte =>
        [
            CYLATRO.Data.Contracts.TransferObjects.Authorization.BenutzerRecht.LIEFERADRESSEN_VIEW
        ];

        /// <inheritdoc />
        public List<ITabellenJoinModel> GetJoinsByAuswahlfeld(ISpaltenauswahlfeld auswahlFeld)
        {
            // Matches by SpaltenTyp rather than by object identity, so any ISpaltenauswahlfeld
            // with the same type also finds the join. The search walks the keys one by one. A null
            // auswahlFeld throws inside the lambda, since there is always one key to test.
            ISpaltenauswahlfeld? key = _joins.Keys.FirstOrDefault(x => x.SpaltenTyp == auswahlFeld.SpaltenTyp);
            // Returns the stored list object on a match, otherwise a new empty list.
            return key != null ? _joins[key] : [];
        }
    }
}
