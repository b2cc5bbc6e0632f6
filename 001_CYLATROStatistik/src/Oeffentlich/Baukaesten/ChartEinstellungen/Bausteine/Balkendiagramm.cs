/*
 * Describes the horizontal bar chart type for the chart builder: display name and description from
 * resources, the Bar series type, axes in use, one Y value per point and one or more series.
 */
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Bausteine
{
    public class BalkenDiagramm : BausteinDiagrammTyp
    {
        public override string Name => AuswertungsEinstellungenResources.DiagrammTyp_Balken;

        public override SeriesChartType ChartDiagrammTyp => SeriesChartType.Bar;

        public override bool VerwendetAchsen => true;

        public override string Beschreibung => AuswertungsEinstellungenResources.DiagrammTyp_Balken_Beschreibung;

        public override int YWerteProPunkt => 1;

        public override AnzahlSerien AnzahlUnterstuetzterSerienElemente => AnzahlSerien.EinsUndGroesser;

        /// <summary>
        /// Builds a new list on each read, and LadeKompatibleBausteine skips any listed type that
        /// has no registered baustein.
        /// </summary>
        public override IReadOnlyList<SeriesChartType> KompatibleDiagrammTypen =>
            new List<SeriesChartType> { SeriesChartType.Bar, SeriesChartType.StackedBar100 };
    }
}
