/*
 * A legend column that keeps a reference to its owning legend and restyles its header and body
 * colours from a dashboard layout. ExtendendChartLegend calls SetzeLayout on each column it
 * created.
 */
using CYLATRO.Statistik.Controls.Diagramme.Models;
using CYLATRO.Statistik.Controls.Diagramme.Models.Legende;
using System.Windows.Forms.DataVisualization.Charting;

namespace CYLATRO.Statistik.Controls.Diagramme.Models.Legende;

internal class ExtendendLegendCellColumn : LegendCellColumn
{
    private readonly ExtendendChartLegend _legende;

    public ExtendendLegendCellColumn(ExtendendChartLegend legende)
    {
        _legende = legende;
    }

    public void SetzeLayout(DashboardChartLayout layout)
    {
        HeaderBackColor = layout.BackgroundColor;
        HeaderForeColor = layout.FontColor;
        BackColor = layout.BackgroundColor;
        ForeColor = layout.FontColor;
    }
}
