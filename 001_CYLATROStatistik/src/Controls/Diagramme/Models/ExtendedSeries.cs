using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis;
using CYLATRO.Statistik.Oeffentlich.Auswertungsergebnis.Columns;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace CYLATRO.Statistik.Controls.Diagramme.Models;

/// <summary>
/// Erweitertes Model um eine Series zu erzeugen
/// </summary>
internal class ExtendedSeries : Series
{
    /// <summary>
    /// Referenz auf die umschließende <see cref="ExtendedChartArea"/>
    /// </summary>
    private readonly ExtendedChartArea _area;

    /// <summary>
    /// Die zugrunde liegende Spalte der Datenmatrix
    /// </summary>
    private readonly IMatrixColumn _column;

    /// <summary>
    /// Die gesamte Datenmatrix, aus der die Serieninhalte stammen
    /// </summary>
    private readonly MatrixList _matrixList;

    /// <summary>
    /// Erzeugung der Series
    /// </summary>
    /// <param name="area">Als Referenz wird die erzeugte <see cref="ExtendedChartArea"/> mitgegeben</param>
    /// <param name="matrixList">Die gesamte Datenmatrix</param>
    /// <param name="column">Die zugrunde liegende Spalte der Datenmatrix</param>
    public ExtendedSeries(ExtendedChartArea area, MatrixList matrixList, IMatrixColumn column)
        : base(column.EindeutigeId.ToString())
    {
        _area = area;
        _matrixList = matrixList;
        _column = column;

        // The series is hidden in the built-in legend; ExtendendChartLegend registers the series
        // itself.
        IsVisibleInLegend = false;

        // Counts earlier series with the same column name to tell them apart in the legend. The
        // third "Umsatz" column becomes "Umsatz (2)". This only works because series are added to
        // the area one by one.
        var count = _area.AktuelleSerienelemente.Count(x => x._column.Name.Equals(_column.Name));
        var legendText = _column.Name + (count > 0 ? " (" + count + ")" : string.Empty);
        LegendText = legendText;

        SetzeAchsenbezeichnung();
        SetzeDatenpunkte();
    }

    /// <summary>
    /// Achsenbezeichnung setzen
    /// </summary>
    private void SetzeAchsenbezeichnung()
    {
        AxisLabel = _column.Name;
    }

    /// <summary>
    /// Alle Datenpunkte setzen
    /// </summary>
    private void SetzeDatenpunkte()
    {
        foreach (var matrixRow in _matrixList.Rows)
        {
            var datapoint = new DataPoint();
            // A missing cell is plotted as zero, so each row always produces a point.
            datapoint.SetValueY(_matrixList.GetWertOrDefault(matrixRow, _column, decimal.Zero));
            datapoint.LabelFormat = "N2";
            // The lookup throws if the row was not registered. RegistriereXWerteAnzeigename must
            // therefore have run over the same Rows beforehand.
            datapoint.XValue = _area.XWerteDictionary[matrixRow].Item1;
            datapoint.AxisLabel = _area.XWerteDictionary[matrixRow].Item2;
            Points.Add(datapoint);
        }
    }
}
