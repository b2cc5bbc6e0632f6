/*
 * Describes the stacked bar chart type: name and description from resources, the StackedBar series
 * type, axes in use, one Y value per point and one or more series.
 */
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Bausteine
{
    public class GestapeltesBalkenDiagramm : BausteinDiagrammTyp
    {
        public override string Name => AuswertungsEinstellungenResources.DiagrammTyp_Gestapeltes_Balken;

        public override SeriesChartType ChartDiagrammTyp => SeriesChartType.StackedBar;

        public override string Beschreibung =>
            AuswertungsEinstellungenResources.DiagrammTyp_Gestapeltes_Balken_Beschreibung;

        public override int YWerteProPunkt => 1;

        public override bool VerwendetAchsen => true;

        public override AnzahlSerien AnzahlUnterstuetzterSerienElemente => AnzahlSerien.EinsUndGroesser;

        /// <summary>
        /// Holds the same two entries as BalkenDiagramm's list, so both bar types offer Bar and
        /// StackedBar100 as alternatives.
        /// </summary>
        public override IReadOnlyList<SeriesChartType> KompatibleDiagrammTypen =>
            new List<SeriesChartType> { SeriesChartType.Bar, SeriesChartType.StackedBar100 };
    }
}
