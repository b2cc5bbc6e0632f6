/*
 * Chart type entry for a column chart with axes. It takes one Y value per point and one or more
 * series, and combines with the base's chart types minus a fixed exclusion list.
 */
using System.Windows.Forms.DataVisualization.Charting;
using CYLATRO.Statistik.Resources;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen.Bausteine;

public class SaeulenDiagramm : BausteinDiagrammTyp
{
	public override string Name => AuswertungsEinstellungenResources.DiagrammTyp_Saeulen;

	public override bool VerwendetAchsen => true;

	public override SeriesChartType ChartDiagrammTyp => SeriesChartType.Column;

	public override string Beschreibung => AuswertungsEinstellungenResources.DiagrammTyp_Saeulen_Beschreibung;

	public override int YWerteProPunkt => 1;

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
			// Every read builds a new list from AlleDiagrammeTypen without the eight round, bar,
			// polar, radar, pyramid and funnel types above; Except also drops duplicates.
			return AlleDiagrammeTypen.Except(ungueltig).ToList();
		}
	}
}
