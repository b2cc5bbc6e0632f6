/*
 * Describes the stacked column chart type: name and description from resources, the StackedColumn
 * series type, axes in use and one Y value per point. Its compatible types are all of
 * AlleDiagrammeTypen minus the same pie, bar, polar, radar, pyramid and funnel exclusions used by
 * the line and area types.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using JetBrains.Annotations;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Bausteine
{
    public class GestapeltesSaeulenDiagramm : BausteinDiagrammTyp
    {
        public override string Name => AuswertungsEinstellungenResources.DiagrammTyp_Gestapeltes_Saeulen;

        public override SeriesChartType ChartDiagrammTyp => SeriesChartType.StackedColumn;

        public override bool VerwendetAchsen => true;

        public override string Beschreibung =>
            AuswertungsEinstellungenResources.DiagrammTyp_Gestapeltes_Saeulen_Beschreibung;

        public override int YWerteProPunkt => 1;

        /// <summary>
        /// This is the only type shown here that requires two or more series, where the other axis
        /// types accept one or more.
        /// </summary>
        public override AnzahlSerien AnzahlUnterstuetzterSerienElemente => AnzahlSerien.ZweiUndGroesser;

        [ItemCanBeNull]
        public override IReadOnlyList<SeriesChartType> KompatibleDiagrammTypen
        {
            get
            {
                // Lists the types removed from the full set; the list is rebuilt on every read.
                var entfernteTypen = new List<SeriesChartType>
                {
                    SeriesChartType.Doughnut,
                    SeriesChartType.Pie,
                    SeriesChartType.Bar,
                    SeriesChartType.StackedBar,
                    SeriesChartType.Polar,
                    SeriesChartType.Radar,
                    SeriesChartType.Pyramid,
                    SeriesChartType.Funnel
                };
                // Except yields each remaining type once, in first-seen order.
                return AlleDiagrammeTypen.Except(entfernteTypen).ToList();
            }
        }
    }
}
