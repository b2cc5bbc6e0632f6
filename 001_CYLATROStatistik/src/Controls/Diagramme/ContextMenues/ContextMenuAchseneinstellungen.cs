/*
 * Adds an "Achsen" submenu with one checkable "Umbruch" entry to a chart context menu. Each click
 * passes the entry's checked state to SetzeAnsicht, which switches the Y-axis scale break of the
 * given chart area on or off. CheckOnClick flips Checked before Click fires, so the handler reads
 * the new state.
 */
using System.Drawing;
using CYLATRO.Statistik.Controls.Diagramme.Models;
using log4net;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CYLATRO.Statistik.Controls.Diagramme.ContextMenues;

internal class ContextMenuAchseneinstellungen : ToolStripMenuItem
{
    private static readonly ILog Logger = LogManager.GetLogger(typeof(ContextMenuAchseneinstellungen));

    private readonly ExtendedChartArea _chartarea;

    private readonly ToolStripMenuItem _tsmiScaleBreak;
    
    public ContextMenuAchseneinstellungen(ExtendedChartArea chartarea)
    {
        _chartarea = chartarea;
        Text = "Achsen";
        _tsmiScaleBreak = new ToolStripMenuItem("Umbruch")
        {
            CheckOnClick = true,
        };
        InitialisiereEinstellungen();
        DropDownItems.Add(_tsmiScaleBreak);
    }
    
    private void InitialisiereEinstellungen()
    {
        _tsmiScaleBreak.Click += delegate { SetzeAnsicht(_tsmiScaleBreak.Checked); };
    }

    private void SetzeAnsicht(bool aktiv)
    {
        // The wave line, spacing, width, colour and collapse threshold are rewritten on every
        // toggle, including when switching off. They only show while Enabled is true.
        _chartarea.AxisY.ScaleBreakStyle.Enabled = aktiv;
        _chartarea.AxisY.ScaleBreakStyle.BreakLineStyle = BreakLineStyle.Wave;
        _chartarea.AxisY.ScaleBreakStyle.Spacing = 2;
        _chartarea.AxisY.ScaleBreakStyle.LineWidth = 2;
        _chartarea.AxisY.ScaleBreakStyle.LineColor = Color.LightCoral;
        _chartarea.AxisY.ScaleBreakStyle.CollapsibleSpaceThreshold = 25;
    }
}
