/*
 * Describes the pie chart type: name and description from resources, the Pie series type, one Y
 * value per point and exactly one series, with VerwendetAchsen reported as true.
 */
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using JetBrains.Annotations;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Bausteine
{
    public class KuchenDiagramm : BausteinDiagrammTyp
    {
        public override string Name => AuswertungsEinstellungenResources.DiagrammTyp_Kuchen;

        public override SeriesChartType ChartDiagrammTyp => SeriesChartType.Pie;

        public override bool VerwendetAchsen => true;

        public override string Beschreibung => AuswertungsEinstellungenResources.DiagrammTyp_Kuchen_Beschreibung;

        public override int YWerteProPunkt => 1;

        public override AnzahlSerien AnzahlUnterstuetzterSerienElemente => AnzahlSerien.Eins;

        [ItemCanBeNull]
        public override IReadOnlyList<SeriesChartType> KompatibleDiagrammTypen => new List<SeriesChartType>();
    }
}
