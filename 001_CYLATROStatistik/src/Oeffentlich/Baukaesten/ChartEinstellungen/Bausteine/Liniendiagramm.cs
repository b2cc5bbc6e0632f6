/*
 * Describes the line chart type: name and description from resources, the Line series type, axes
 * in use, one Y value per point and one or more series. Its compatible types are all of
 * AlleDiagrammeTypen except the pie, doughnut, bar, polar, radar, pyramid and funnel types.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using JetBrains.Annotations;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Bausteine
{
    public class LinienDiagramm : BausteinDiagrammTyp
    {
        public override string Name => AuswertungsEinstellungenResources.DiagrammTyp_Linien;

        public override SeriesChartType ChartDiagrammTyp => SeriesChartType.Line;

        public override string Beschreibung => AuswertungsEinstellungenResources.DiagrammTyp_Linien_Beschreibung;

        public override bool VerwendetAchsen => true;

        public override int YWerteProPunkt => 1;

        public override AnzahlSerien AnzahlUnterstuetzterSerienElemente => AnzahlSerien.EinsUndGroesser;

        [ItemCanBeNull]
        public override IReadOnlyList<SeriesChartType> KompatibleDiagrammTypen

        {
            get
            {
                // Uses the same exclusions as the fast line and area types, and the list is
                // rebuilt on each read.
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
                // Except drops duplicates as well, keeping each remaining type once in first-seen
                // order.
                return AlleDiagrammeTypen.Except(entfernteTypen).ToList();
            }
        }
    }
}
