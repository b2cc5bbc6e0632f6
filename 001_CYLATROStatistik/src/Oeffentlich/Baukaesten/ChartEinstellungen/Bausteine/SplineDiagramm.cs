/*
 * Chart type entry for a spline chart with axes, one Y value per point, one or more series and no
 * description text.
 */
using System.Windows.Forms.DataVisualization.Charting;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Bausteine;

public class SplineDiagramm : BausteinDiagrammTyp
{
	public override string Name => AuswertungsEinstellungenResources.DiagrammTyp_Spline;

	public override SeriesChartType ChartDiagrammTyp => SeriesChartType.Spline;

	public override string Beschreibung => string.Empty;

	public override int YWerteProPunkt => 1;

	public override bool VerwendetAchsen => true;

	public override AnzahlSerien AnzahlUnterstuetzterSerienElemente => AnzahlSerien.EinsUndGroesser;

	public override IReadOnlyList<SeriesChartType> KompatibleDiagrammTypen
	{
		get
		{
			var ungueltig = new List<SeriesChartType>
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
			// Uses the same eight exclusions as the column chart; every read returns a newly built
			// list from the base's AlleDiagrammeTypen, with duplicates dropped by Except.
			return AlleDiagrammeTypen.Except(ungueltig).ToList();
		}
	}
}
