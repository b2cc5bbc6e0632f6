using System;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace CYLATRO.Statistik.Controls.Diagramme.Models;

/// <summary>
/// Erweitertes Model um einen <see cref="Title"/> für einen <see cref="Chart"/> zu erzeugen
/// </summary>
internal class ExtendendChartTitel(DashboardChart chart) : Title
{
    /// <summary>
    /// Der zugrunde liegende <see cref="DashboardChart"/>
    /// </summary>
    private DashboardChart _chart = chart;

    /// <summary>
    /// Applies the background and font colours of the layout to the title.
    /// </summary>
    public void SetzeLayout(DashboardChartLayout layout)
    {
        BackColor = layout.BackgroundColor;
        ForeColor = layout.FontColor;
    }

    /// <summary>
    /// Zeigt die im Aufruf angehängte Exception als Text im Chart an
    /// </summary>
    public void ZeigeFehler(Exception ex)
    {
        Text = ex.Message;
        // The message is docked inside the area because an error chart has no series to fill it.
        IsDockedInsideChartArea = true;
        Alignment = ContentAlignment.MiddleLeft;
        // A new font is created at size 15 while keeping the current font family.
        Font = new Font(Font.FontFamily, 15);
    }
}
