/*
 * Describes the area chart type: name and description from resources, the Area series type, axes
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
    public class FlaechenDiagramm : BausteinDiagrammTyp
    {
        public override SeriesChartType ChartDiagrammTyp => SeriesChartType.Area;

        public override string Name => AuswertungsEinstellungenResources.DiagrammTyp_Flaechen;

        public override bool VerwendetAchsen => true;

        public override string Beschreibung => AuswertungsEinstellungenResources.DiagrammTyp_Flaechen_Beschreibung;

        public override int YWerteProPunkt => 1;

        public override AnzahlSerien AnzahlUnterstuetzterSerienElemente => AnzahlSerien.EinsUndGroesser;

        [ItemCanBeNull]
        public override IReadOnlyList<SeriesChartType> KompatibleDiagrammTypen
        {
            get
            {
                // Uses the same exclusion list as the line and fast line types, so all three offer
                // the same alternatives.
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
                // Except returns each remaining type once, in first-seen order, as a fresh list on
                // each read.
                return AlleDiagrammeTypen.Except(entfernteTypen).ToList();
            }
        }
    }
}
