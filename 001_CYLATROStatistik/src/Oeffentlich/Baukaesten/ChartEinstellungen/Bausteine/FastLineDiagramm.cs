/*
 * Describes the fast line chart type: name and description from resources, the FastLine series
 * type, axes in use, one Y value per point and one or more series. Its compatible types are all of
 * AlleDiagrammeTypen except the pie, doughnut, bar, polar, radar, pyramid and funnel types.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using JetBrains.Annotations;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Bausteine
{
    public class FastLineDiagramm : BausteinDiagrammTyp
    {
        public override string Name => AuswertungsEinstellungenResources.DiagrammTyp_FastLine;

        public override SeriesChartType ChartDiagrammTyp => SeriesChartType.FastLine;

        public override bool VerwendetAchsen => true;

        public override string Beschreibung => AuswertungsEinstellungenResources.DiagrammTyp_FastLine_Beschreibung;

        public override int YWerteProPunkt => 1;

        public override AnzahlSerien AnzahlUnterstuetzterSerienElemente => AnzahlSerien.EinsUndGroesser;

        [ItemCanBeNull]
        public override IReadOnlyList<SeriesChartType> KompatibleDiagrammTypen
        {
            get
            {
                // Lists the types that are not offered as alternatives; the list is rebuilt on
                // every read of the property.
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
                // Except also drops duplicates, so each remaining type appears once, in the order
                // it is first seen.
                return AlleDiagrammeTypen.Except(entfernteTypen).ToList();
            }
        }
    }
}
