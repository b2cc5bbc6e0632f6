/*
 * Chart type entry for a doughnut chart: it uses axes and takes one Y value per point and exactly
 * one series.
 */
using System.Windows.Forms.DataVisualization.Charting;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Bausteine;

public class RingDiagramm : BausteinDiagrammTyp
{
	public override string Name => AuswertungsEinstellungenResources.DiagrammTyp_Ring;

	public override bool VerwendetAchsen => true;

	public override SeriesChartType ChartDiagrammTyp => SeriesChartType.Doughnut;

	public override string Beschreibung => AuswertungsEinstellungenResources.DiagrammTyp_Ring_Beschreibung;

	public override int YWerteProPunkt => 1;

	public override AnzahlSerien AnzahlUnterstuetzterSerienElemente => AnzahlSerien.Eins;

	/// <summary>
	/// An empty list, so no other chart type can be combined with this one.
	/// </summary>
	public override IReadOnlyList<SeriesChartType> KompatibleDiagrammTypen => [];
}
