using CYLATRO.Statistik.Controls.Diagramme.Models.Legende;
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis;
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace CYLATRO.Statistik.Controls.Diagramme.Models;

/// <summary>
/// Erweitertes Model um eine Chartarea zu erzeugen, hier findet die eigentliche Anzeige der Daten statt.
/// </summary>
internal class ExtendedChartArea(DashboardChart chart) : ChartArea
{
    /// <summary>
    /// Referenz auf das übergeordnete Chart-Steuerelement
    /// </summary>
    private readonly DashboardChart _chart = chart;

    /// <summary>
    /// Aktuell zugewiesene Legende
    /// </summary>
    private ExtendendChartLegend? _chartlegende;

    /// <summary>
    /// Registrierte Series-Elemente dieser ChartArea
    /// </summary>
    private readonly List<ExtendedSeries> _serien = [];

    /// <summary>
    /// Mapping der X-Werte auf Anzeigenamen und Sortierungs-ID
    /// </summary>
    private readonly Dictionary<MatrixRow, Tuple<double, string>> _xWerteDictionary = [];

    /// <summary>
    /// Aktuell registrierte Datenreihen (schreibgeschützt)
    /// </summary>
    public IReadOnlyList<ExtendedSeries> AktuelleSerienelemente => _serien;

    /// <summary>
    /// Mapping der Matrixzeilen zu Raw-X-Werten und Anzeigenamen (schreibgeschützt)
    /// </summary>
    public IReadOnlyDictionary<MatrixRow, Tuple<double, string>> XWerteDictionary
        => _xWerteDictionary;

    /// <summary>
    /// Angehängter Diagrammtitel
    /// </summary>
    public ExtendendChartTitel ChartTitel { get; private set; } = null!;

    /// <summary>
    /// Hängt den Titel an den Chart an
    /// </summary>
    public void SetzeTitel(ExtendendChartTitel titel)
    {
        ChartTitel = titel;
    }

    /// <summary>
    /// Setzt die Legende an den Chart
    /// </summary>
    public void SetzeLegende(ExtendendChartLegend legende)
    {
        _chartlegende = legende;
    }

    /// <summary>
    /// Fügt die Werte in den Chart ein
    /// </summary>
    public void SetzeSerien(MatrixList auswertungsergebnisse)
    {
        // This clears all series of the chart, not only those of this area, so it assumes the
        // chart has a single area.
        _chart.Series.Clear();
        _serien.Clear();

        // The X mapping has to be filled before any series is created, because ExtendedSeries
        // looks up every row in XWerteDictionary.
        RegistriereXWerteAnzeigename(auswertungsergebnisse.Rows);
        foreach (var matrixColumn in auswertungsergebnisse.Wertespalten)
        {
            ErzeugeSerie(auswertungsergebnisse, matrixColumn);
        }
        // The palette colours are applied now so each series has a concrete colour before the
        // legend reads them.
        _chart.ApplyPaletteColors();
        _chartlegende!.RegistriereSerien(_serien);

        // With no columns or no rows the axis keeps its automatic range. Min and Max would throw
        // on an empty sequence.
        if (!_serien.Any() || _xWerteDictionary.Count == 0)
        {
            return;
        }

        AxisX.Interval = 1;
        AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
        // One unit of padding on each side keeps the first and last points off the axis edge. For
        // example, IDs 1 to 5 give a range of 0 to 6.
        AxisX.Minimum = _xWerteDictionary.Select(x => x.Value.Item1).Min() - 1;
        AxisX.Maximum = _xWerteDictionary.Select(x => x.Value.Item1).Max() + 1;
    }

    /// <summary>
    /// Angepasste Einstellungen der ChartArea anwenden
    /// </summary>
    public void SetzeLayout(DashboardChartLayout layout)
    {
        Area3DStyle.Enable3D = layout.ChartVorlage.DreidimensionaleEinstellungen.DreidimensionalAktiv;

        if (layout.ChartVorlage.DreidimensionaleEinstellungen.DreidimensionalAktiv)
        {
            Area3DStyle.Inclination = layout.ChartVorlage.DreidimensionaleEinstellungen.RotationVertikal;
            Area3DStyle.Rotation = layout.ChartVorlage.DreidimensionaleEinstellungen.RotationHorizontal;
            Area3DStyle.PointGapDepth = layout.ChartVorlage.DreidimensionaleEinstellungen.TiefenKoordinaten;
            Area3DStyle.PointDepth = layout.ChartVorlage.DreidimensionaleEinstellungen.TiefenGraph;
            Area3DStyle.Perspective = layout.ChartVorlage.DreidimensionaleEinstellungen.Perspektive;
        }

        BackColor = layout.BackgroundColor;
        BorderColor = layout.GridLineColor;

        foreach (var achse in Axes)
        {
            achse.LineColor = layout.GridLineColor;
            achse.TitleForeColor = layout.GridLineColor;
            achse.MajorGrid.LineColor = layout.GridLineColor;
            achse.MinorGrid.LineColor = layout.GridLineColor;
            achse.LabelStyle.ForeColor = layout.FontColor;
            achse.MajorTickMark.LineColor = layout.GridLineColor;
            achse.MinorTickMark.LineColor = layout.GridLineColor;
        }

        foreach (var serie in _serien)
        {
            // Only series with a Tag get the DrawingStyle custom property reset.
            if (serie.Tag is not null)
            {
                serie["DrawingStyle"] = "Default";
            }

            serie.LabelBackColor = layout.BackgroundColor;
            serie.LabelForeColor = layout.FontColor;
            // A single series takes the layout's bar colour. With several series, the palette
            // colours are kept so they stay distinguishable.
            if (_serien.Count <= 1)
            {
                serie.Color = layout.DiagrammbarColor;
            }

            serie.MarkerBorderColor = layout.GridLineColor;
            serie.MarkerColor = layout.GridLineColor;
            serie.MarkerBorderColor = layout.GridLineColor;
            serie.ChartType = layout.ChartVorlage.BausteinDiagrammAnsicht.GlobalerDiagrammTyp.ChartDiagrammTyp;
        }

        _chartlegende?.SetzeLayout(layout);
        // The title is styled only when a legend is present, which is always the case for areas
        // built through AddChartArea.
        if (_chartlegende is not null)
        {
            ChartTitel.SetzeLayout(layout);
        }
    }

    /// <summary>
    /// Erstellt eine neue Series aus einer Datenmatrix-Spalte und registriert sie im Chart,
    /// um die Spalteninhalte grafisch darzustellen
    /// </summary>
    private void ErzeugeSerie(MatrixList auswertungsergebnisse, IMatrixColumn col)
    {
        var serie = new ExtendedSeries(this, auswertungsergebnisse, col);
        _serien.Add(serie);

        _chart.Series.Add(serie);
    }

    /// <summary>
    /// Sichert die Matrixzeilen mit den X-Werten und den Anzeigenamen
    /// </summary>
    private void RegistriereXWerteAnzeigename(IReadOnlyList<MatrixRow> datenrows)
    {
        _xWerteDictionary.Clear();

        var zwischendictionary = new Dictionary<MatrixRow, string>();

        // Date-keyed rows keep their own SortierungsId as the X value. Their display names are not
        // made unique here.
        if (datenrows.All(x => x.EindeutigeId is DateTime))
        {
            foreach (var zeile in datenrows.OrderBy(x => x.EindeutigeId))
            {
                _xWerteDictionary[zeile] = new Tuple<double, string>(zeile.SortierungsId, zeile.Anzeigename);
            }

            return;
        }

        foreach (var group in datenrows.GroupBy(x => x.Anzeigename))
        {
            // Duplicate display names receive an index suffix, for example "A [0]" and "A [1]", so
            // they sort as separate entries.
            if (group.Count() == 1)
            {
                zwischendictionary[group.First()] = group.Key;

                continue;
            }

            var innerelemente = group.ToList();
            foreach (var row in innerelemente)
            {
                // The suffix only affects sort order. The stored label below is still the plain
                // Anzeigename, so duplicates will show the same axis text.
                zwischendictionary[row] = $"{group.Key} [{innerelemente.IndexOf(row)}]";
            }
        }

        // Non-date rows are numbered 1, 2, 3 and so on in alphabetical order of their suffixed
        // names. This numbering becomes the X value.
        var id = 0D;
        foreach (var keyValuePair in
            zwischendictionary.OrderBy(x => x.Value))
        {
            _xWerteDictionary[keyValuePair.Key] = new Tuple<double, string>(++id, keyValuePair.Key.Anzeigename);
        }
    }
}
