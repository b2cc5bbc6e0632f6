/*
 * Builds a chart legend from custom rows instead of the chart's automatic entries. The constructor
 * creates the columns, RegistriereSerien adds one row per series, and SetzeLayout recolours the
 * legend, its columns and its rows from a dashboard layout. SetzeLayout finds each row through its
 * Tag, so RegistriereSerien must first have been called with every series in the area's
 * AktuelleSerienelemente.
 */
using System.Drawing;
using CYLATRO.Statistik.Controls.Diagramme.Models;
using System.Windows.Forms.DataVisualization.Charting;

namespace CYLATRO.Statistik.Controls.Diagramme.Models.Legende;

// ReSharper disable once InconsistentNaming
internal class ExtendendChartLegend : Legend
{
    private readonly DashboardChart _chart;

    private readonly ExtendedChartArea _area;

    /// <summary>
    /// Holds the same column objects that are added to CellColumns, typed as
    /// ExtendendLegendCellColumn so SetzeLayout can restyle them.
    /// </summary>
    private readonly List<ExtendendLegendCellColumn> _columns = [];

    /// <summary>
    /// With true, headers stay empty and only symbol and name columns and cells are created. False
    /// adds average, maximum and minimum columns and cells.
    /// </summary>
    private readonly bool _shortLegend = true;

    public ExtendendChartLegend(DashboardChart chart, ExtendedChartArea area)
    {
        _chart = chart;
        _area = area;
        ErzeugeSpalten();
    }

    /// <summary>
    /// Registriere Serien auf dynamische Sichtbarkeit im Diagramm.
    /// </summary>
    /// <param name="serien"></param>
    public void RegistriereSerien(List<ExtendedSeries> serien)
    {
        // Clearing first makes a repeated call replace the rows rather than append to them. Rows
        // follow the order of the given list.
        CustomItems.Clear();
        foreach (var serie in serien)
        {
            // Tag holds the series object itself, and SetzeLayout matches rows to series by Equals
            // on this Tag.
            LegendItem item = new()
            {
                Color = serie.Color,
                Name = serie.LegendText,
                SeriesName = serie.LegendText,
                Tag = serie
            };
            var cell = new LegendCell(LegendCellType.SeriesSymbol, "", ContentAlignment.MiddleCenter)
            {
                Alignment = ContentAlignment.MiddleLeft,
                ToolTip = "Sie können einzelne Elemente der Legende mit einem Linksklick auf die Farbe ausblenden."
            };
            item.Cells.Add(cell);

            cell = new LegendCell(LegendCellType.Text, serie.LegendText, ContentAlignment.MiddleCenter)
            {
                Alignment = ContentAlignment.MiddleLeft
            };
            item.Cells.Add(cell);
            if (!_shortLegend)
            {
                // An empty series shows 0. Otherwise the chart's statistics compute the mean of
                // the series found by its Name, not its LegendText, rounded to two decimals away
                // from zero, e.g. 2.125 becomes 2.13.
                cell = new LegendCell(LegendCellType.Text, Math.Round(serie.Points.Count > 0 ? _chart.DataManipulator.Statistics.Mean(serie.Name) : 0, 2, MidpointRounding.AwayFromZero).ToString(), ContentAlignment.MiddleCenter)
                {
                    Alignment = ContentAlignment.MiddleRight
                };
                item.Cells.Add(cell);
                // Shows the first Y value of the point with the largest value, or the literal
                // "0.00" for an empty series. The min cell below works the same way.
                cell = new LegendCell(LegendCellType.Text, serie.Points.Count > 0 ? serie.Points.FindMaxByValue().YValues[0].ToString() : "0.00", ContentAlignment.MiddleCenter)
                {
                    Alignment = ContentAlignment.MiddleRight
                };
                item.Cells.Add(cell);
                cell = new LegendCell(LegendCellType.Text, serie.Points.Count > 0 ? serie.Points.FindMinByValue().YValues[0].ToString() : "0.00", ContentAlignment.MiddleCenter)
                {
                    Alignment = ContentAlignment.MiddleRight
                };
                item.Cells.Add(cell);
            }
            CustomItems.Add(item);
        }
    }

    /// <summary>
    /// Setzt das Layout.
    /// </summary>
    /// <param name="layout"></param>
    public void SetzeLayout(DashboardChartLayout layout)
    {
        // The same background colour goes to every background and separator colour, so these parts
        // blend into the legend.
        BackColor = layout.BackgroundColor;
        InterlacedRowsColor = layout.BackgroundColor;
        BackSecondaryColor = layout.BackgroundColor;
        TitleBackColor = layout.BackgroundColor;
        TitleSeparatorColor = layout.BackgroundColor;
        HeaderSeparatorColor = layout.BackgroundColor;
        TitleForeColor = layout.FontColor;
        BorderColor = layout.GridLineColor;
        ForeColor = layout.FontColor;
        // Legend visibility follows the template's LegendeEinblenden setting.
        Enabled = layout.ChartVorlage.BausteinDiagrammAnsicht.LegendeEinblenden;
        foreach(var column in _columns)
        {
            column.SetzeLayout(layout);
        }
        foreach (var serie in _area.AktuelleSerienelemente)
        {
            // With exactly one current series, its row symbol takes the layout's bar colour
            // instead of the series colour. First throws if no row has this series as its Tag.
            CustomItems.First(x => Equals(x.Tag, serie)).Color = (_area.AktuelleSerienelemente.Count == 1) ? layout.DiagrammbarColor : serie.Color;
            foreach (DataPoint datenpunkt in serie.Points)
            {
                // Also switches value labels on or off for every data point of each current
                // series, which changes the chart as well as the legend.
                datenpunkt.IsValueShownAsLabel = layout.ChartVorlage.BausteinDiagrammAnsicht.DatenwerteAnzeigen;
            }
        }
    }

    /// <summary>
    /// Erzeugt die Spalten.
    /// </summary>
    void ErzeugeSpalten()
    {
        // Existing columns are removed first. Each new column goes into both CellColumns and
        // _columns so they stay in step.
        CellColumns.Clear();
        ExtendendLegendCellColumn ampel = new(this)
        {
            ColumnType = LegendCellColumnType.SeriesSymbol,
            HeaderText = _shortLegend ? "" : "Auffächerung",
            HeaderBackColor = Color.WhiteSmoke,
            Alignment = ContentAlignment.MiddleLeft
        };
        CellColumns.Add(ampel);
        ExtendendLegendCellColumn nameCol = new(this)
        {
            ColumnType = LegendCellColumnType.Text,
            HeaderText = _shortLegend ? "" : "Name",
            HeaderBackColor = Color.WhiteSmoke,
            Alignment = ContentAlignment.MiddleLeft
        };
        CellColumns.Add(nameCol);
        _columns.Add(ampel);
        _columns.Add(nameCol);
        if (!_shortLegend)
        {
            // The three statistic columns get a Name but keep the default column type.
            ExtendendLegendCellColumn avgCol = new(this)
            {
                Name = "AvgColumn",
                HeaderText = "Ø",
                HeaderBackColor = Color.WhiteSmoke,
                Alignment = ContentAlignment.MiddleRight
            };
            CellColumns.Add(avgCol);
            ExtendendLegendCellColumn maxCol = new(this)
            {
                Name = "MaxColumn",
                HeaderText = "Max",
                HeaderBackColor = Color.WhiteSmoke,
                Alignment = ContentAlignment.MiddleRight
            };
            CellColumns.Add(maxCol);
            ExtendendLegendCellColumn minCol = new(this)
            {
                Name = "minColumn",
                HeaderText = "Min",
                HeaderBackColor = Color.WhiteSmoke,
                Alignment = ContentAlignment.MiddleRight
            };
            CellColumns.Add(minCol);
            _columns.Add(avgCol);
            _columns.Add(maxCol);
            _columns.Add(minCol);
        }
    }
}
