using CYLATRO.Statistik.Controls.Diagramme.ContextMenues;
using CYLATRO.Statistik.Controls.Diagramme.Models;
using CYLATRO.Statistik.Controls.Diagramme.Models.Legende;
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace CYLATRO.Statistik.Controls.Diagramme;

/// <summary>
/// Basiert auf dem Chart-Steuerelement.
/// bietet die möglichkeit Daten aus einem Matrixkonstrukt anzuzeigen.
/// </summary>
[ToolboxItem(false)]
public class DashboardChart : Chart
{
    /// <summary>
    /// Interne Variable für Chartarea Erstellung
    /// </summary>
    private int _chartAreaId;

    /// <summary>
    /// Interne Variable um Chartlegende zu erstellen
    /// </summary>
    private int _chartLegendeId;

    /// <summary>
    /// Interne Variable um Charttitel zu erstellen
    /// </summary>
    private int _chartTitelId;

    /// <summary>
    /// Liste aller Chartareas
    /// </summary>
    private readonly List<ExtendedChartArea> _chartAreas = new();

    /// <summary>
    /// Liste aller Legenden
    /// </summary>
    private readonly List<ExtendendChartLegend> _chartLegenden = new();

    /// <summary>
    /// Liste aller Titel
    /// </summary>
    private readonly List<ExtendendChartTitel> _chartTitel = new();

    /// <summary>
    /// Konstruktor
    /// </summary>
    public DashboardChart()
    {
        ContextMenuStrip = new ContextMenuStrip();
    }

    /// <summary>
    /// Fügt die Werte in den Chart ein
    /// </summary>
    public void FuelleWerte(MatrixList werte, string titel)
    {
        // Clears areas, series, legends, titles and menu entries and restarts the name counters at
        // zero, so every fill produces exactly one area whose name is "1".
        ResetChart();

        // The area must exist before its title is set, because AddChartArea is what attaches the
        // title object.
        var chartarea = AddChartArea();
        chartarea.ChartTitel.Text = titel;

        // Series are built last because they need the area's legend, which AddChartArea has
        // already registered.
        chartarea.SetzeSerien(werte);
    }

    /// <summary>
    /// Setzt einen gestalteten Chart
    /// </summary>
    public void SetzeLayout(DashboardChartLayout layout)
    {
        // Only the objects that exist now are styled. A later FuelleWerte builds new areas and
        // legends that keep the default styling until SetzeLayout is called again.
        foreach (var area in _chartAreas)
        {
            area.SetzeLayout(layout);
        }

        foreach (var legend in _chartLegenden)
        {
            legend.SetzeLayout(layout);
        }

        BackSecondaryColor = layout.BackgroundColor;
        BorderlineColor = layout.GridLineColor;
        BorderColor = layout.GridLineColor;

        BackColor = layout.BackgroundColor;
        ForeColor = layout.FontColor;
    }

    /// <summary>
    /// Zeigt die im Aufruf angehängte Exception als Text im Chart an
    /// </summary>
    public void ZeigeAuswertungsfehlerAn(Exception ex)
    {
        // Same reset as FuelleWerte, so an error replaces any chart shown before. No series are
        // created, which leaves only the title carrying the message.
        ResetChart();

        var area = AddChartArea();
        area.ChartTitel.ZeigeFehler(ex);
    }

    /// <summary>
    /// Setzt den aktuellen Chart zurück
    /// </summary>
    private void ResetChart()
    {
        // The context menu holds one entry per area. Without clearing it, entries for areas
        // already removed would pile up with each fill.
        ContextMenuStrip.Items.Clear();

        _chartAreas.Clear();
        ChartAreas.Clear();

        Series.Clear();

        _chartLegenden.Clear();
        Legends.Clear();

        _chartTitel.Clear();
        Titles.Clear();

        // The counters restart so the names are reused. This works only because the collections
        // above were cleared first; otherwise duplicate names would collide in the chart's named
        // collections.
        _chartAreaId = 0;
        _chartLegendeId = 0;
        _chartTitelId = 0;
    }

    /// <summary>
    /// Erzeugt eine neue Chartarea
    /// </summary>
    private ExtendedChartArea AddChartArea()
    {
        // Names come from a counter that starts at 1 after a reset, so they stay unique within the
        // chart.
        var chartarea = new ExtendedChartArea(this)
        {
            Name = (++_chartAreaId).ToString()
        };
        _chartAreas.Add(chartarea);
        ChartAreas.Add(chartarea);

        // The legend is created and attached before the title. SetzeSerien relies on the legend
        // being set and accesses it with the null-forgiving operator.
        chartarea.SetzeLegende(ErzeugeChartLegende(chartarea));
        chartarea.SetzeTitel(ErzeugeChartTitel());

        // Each area gets its own axis-settings entry in the shared context menu.
        var contextmenu = new ContextMenuAchseneinstellungen(chartarea);
        ContextMenuStrip.Items.Add(contextmenu);

        return chartarea;
    }

    /// <summary>
    /// Erzeugt ein neues Titelobjekt
    /// </summary>
    private ExtendendChartTitel ErzeugeChartTitel()
    {
        var titel = new ExtendendChartTitel(this)
        {
            Name = (++_chartTitelId).ToString()
        };
        _chartTitel.Add(titel);
        Titles.Add(titel);
        return titel;
    }

    /// <summary>
    /// Erzeugt eine neue Legende
    /// </summary>
    private ExtendendChartLegend ErzeugeChartLegende(ExtendedChartArea chartarea)
    {
        // The legend is bound to its area when it is constructed.
        var legende = new ExtendendChartLegend(this, chartarea)
        {
            Name = (++_chartLegendeId).ToString()
        };
        _chartLegenden.Add(legende);
        Legends.Add(legende);
        return legende;
    }
}
