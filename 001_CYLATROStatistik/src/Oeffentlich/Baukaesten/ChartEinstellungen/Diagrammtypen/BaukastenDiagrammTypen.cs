/*
 * Keeps one shared list of diagram type bausteine and looks them up by series chart type. Instance
 * creates the list on first use, and the constructor fills it in a fixed order. Every lookup scans
 * that order with FirstOrDefault, so the first entry with a matching ChartDiagrammTyp wins.
 * Lookups return these shared objects, not new ones.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Bausteine;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Diagrammtypen
{
    public class BaukastenDiagrammTypen : List<BausteinDiagrammTyp>
    {
        #region H Methods

        public static BaukastenDiagrammTypen Instance() => _instance ?? (_instance = new BaukastenDiagrammTypen());

        /// <summary>
        /// Keeps the order of the baustein's KompatibleDiagrammTypen and drops types with no entry.
        /// For BalkenDiagramm, {Bar, StackedBar100} yields the Balken instance first, then a
        /// StackedBar100 entry only if one is registered.
        /// </summary>
        public static IReadOnlyList<BausteinDiagrammTyp> LadeKompatibleBausteine(BausteinDiagrammTyp baustein)
        {
            var liste = new List<BausteinDiagrammTyp>();
            foreach (var type in baustein.KompatibleDiagrammTypen)
            {
                var kompatiblerBaustein = Instance().FirstOrDefault(x => x.ChartDiagrammTyp == type);
                if (kompatiblerBaustein != null)
                {
                    liste.Add(kompatiblerBaustein);
                }
            }

            return liste;
        }

        public static bool TryFindByInt(int typId, out BausteinDiagrammTyp? bausteinDiaTyp)
        {
            // Compares the enum's int value, so a number matching no registered type returns false
            // with a null out value.
            bausteinDiaTyp = Instance().FirstOrDefault(x => (int)x.ChartDiagrammTyp == typId);
            return bausteinDiaTyp != null;
        }

        public static bool TryFindBySeriesChartTyp(SeriesChartType typId, out BausteinDiagrammTyp? bausteinDiaTyp) =>
            TryFindByInt((int)typId, out bausteinDiaTyp);
        #endregion
        /// <summary>
        /// DiagrammTypConverter returns this when a stored type number is not found.
        /// </summary>
        public static BausteinDiagrammTyp Standard => Instance().SaeulenBausteinDiagramm;

        public BausteinDiagrammTyp BalkenDiagramm => _balkenDiagramm;

        public BausteinDiagrammTyp FastLineBausteinDiagramm => _fastLineBausteinDiagramm;

        public BausteinDiagrammTyp SaeulenBausteinDiagramm => _saeulenBausteinDiagramm;

        public BausteinDiagrammTyp StapelSaeulenDiagramm => _stapelSaeulenDiagramm;

        public BausteinDiagrammTyp StapelBalkendiagramm => _stapelBalkendiagramm;

        public BausteinDiagrammTyp KreisDiagramm => _kreisDiagramm;

        public BausteinDiagrammTyp SplineDiagramm => _splineDiagramm;
        #region H Member

        /// <summary>
        /// Field initializers run before the constructor body, so every instance exists when the
        /// constructor adds it. Flaechen, Kuchen and Linien have no named property and are
        /// reachable only through the list.
        /// </summary>
        private readonly BalkenDiagramm _balkenDiagramm = new BalkenDiagramm();
        private readonly FastLineDiagramm _fastLineBausteinDiagramm = new FastLineDiagramm();
        private readonly FlaechenDiagramm _flaechenDiagramm = new FlaechenDiagramm();
        private readonly RingDiagramm _kreisDiagramm = new RingDiagramm();
        private readonly KuchenDiagramm _kuchenDiagramm = new KuchenDiagramm();

        private readonly LinienDiagramm _linienDiagramm = new LinienDiagramm();
        private readonly SaeulenDiagramm _saeulenBausteinDiagramm = new SaeulenDiagramm();
        private readonly SplineDiagramm _splineDiagramm = new SplineDiagramm();
        private readonly GestapeltesBalkenDiagramm _stapelBalkendiagramm = new GestapeltesBalkenDiagramm();
        private readonly GestapeltesSaeulenDiagramm _stapelSaeulenDiagramm = new GestapeltesSaeulenDiagramm();

        private static BaukastenDiagrammTypen? _instance;
        #endregion
        #region H Constructors

        /// <summary>
        /// The constructor is private, so Instance is the only way to get the list. The Add order
        /// decides which entry FirstOrDefault finds first.
        /// </summary>
        private BaukastenDiagrammTypen()
        {
            Add(_balkenDiagramm);
            Add(_splineDiagramm);
            Add(_kreisDiagramm);
            Add(_stapelBalkendiagramm);
            Add(_stapelSaeulenDiagramm);
            Add(_saeulenBausteinDiagramm);
            Add(_fastLineBausteinDiagramm);
            Add(_flaechenDiagramm);
            Add(_kuchenDiagramm);
            Add(_linienDiagramm);
        }
        #endregion
    }
}
