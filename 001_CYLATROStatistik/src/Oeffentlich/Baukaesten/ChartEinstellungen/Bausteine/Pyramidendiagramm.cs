/*
 * Describes the pyramid chart type: name and description from resources, the Pyramid series type,
 * one Y value per point, exactly one series and no axes.
 */
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using JetBrains.Annotations;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Bausteine
{
    public class PyramidenDiagramm : BausteinDiagrammTyp
    {
        public override string Name => AuswertungsEinstellungenResources.DiagrammTyp_Pyramiden;

        public override SeriesChartType ChartDiagrammTyp => SeriesChartType.Pyramid;

        public override string Beschreibung => AuswertungsEinstellungenResources.DiagrammTyp_Pyramiden_Beschreibung;

        public override int YWerteProPunkt => 1;

        /// <summary>
        /// This is the only type shown here that reports no axes.
        /// </summary>
        public override bool VerwendetAchsen => false;

        public override AnzahlSerien AnzahlUnterstuetzterSerienElemente => AnzahlSerien.Eins;

        [ItemCanBeNull]
        public override IReadOnlyList<SeriesChartType> KompatibleDiagrammTypen => new List<SeriesChartType>();
    }
}
