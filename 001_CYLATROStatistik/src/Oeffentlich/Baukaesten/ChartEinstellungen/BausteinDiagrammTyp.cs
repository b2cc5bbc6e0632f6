using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;
using Newtonsoft.Json;

namespace CYLATRO.Statistik.Oeffentlich.Baukaesten.ChartEinstellungen;

/// <summary>
/// Abstrahiert die Regeln der verschiedenen Diagrammtypen
/// </summary>
[JsonConverter(typeof(DiagrammTypConverter))]
public abstract class BausteinDiagrammTyp : IEquatable<BausteinDiagrammTyp>, IEquatable<SeriesChartType>
{
    /// <summary>
    /// Das sprechende Diagrammtypname
    /// </summary>
    [JsonProperty]
    public abstract string Name { get; }

    /// <summary>
    /// Der Typ welcher zum Zeichnen des Diagramms verwendet wird
    /// </summary>
    public abstract SeriesChartType ChartDiagrammTyp { get; }

    /// <summary>
    /// Nutzerfreundliche Beschreibung des Diagrammtyps
    /// </summary>
    public abstract string Beschreibung { get; }

    /// <summary>
    /// Gibt die Anzahl der Y-Werte pro Punkt für diesen Diagrammtyp an.
    /// Einige Diagrammtypen verwenden für jeden X Eintrag mehr als einen Y-Wert.
    /// Für diesen werden jeweils die Datenserien dann der Reihe nach verwendet
    /// </summary>
    public abstract int YWerteProPunkt { get; }

    /// <summary>
    /// Gibt an ob für diesen Diagrammtyp Achsen verwendet werden
    /// </summary>
    public abstract bool VerwendetAchsen { get; }

    /// <summary>
    /// Gibt die Anzahl von Datenreihen an, die von diesem Diagrammtyp unterstützt wird.
    /// </summary>
    public abstract AnzahlSerien AnzahlUnterstuetzterSerienElemente { get; }

    /// <summary>
    /// Gibt alle dem Diagrammtyp kompatiblen Typen zurück
    /// </summary>
    public abstract IReadOnlyList<SeriesChartType> KompatibleDiagrammTypen { get; }

    /// <summary>
    /// Die nativen Diagrammtypen
    /// </summary>
    [JsonIgnore]
    protected IReadOnlyList<SeriesChartType> AlleDiagrammeTypen => new List<SeriesChartType>
    {
        SeriesChartType.Point,
        SeriesChartType.FastPoint,
        SeriesChartType.Bubble,
        SeriesChartType.Line,
        SeriesChartType.Spline,
        SeriesChartType.StepLine,
        SeriesChartType.FastLine,
        SeriesChartType.Bar,
        SeriesChartType.StackedBar,
        SeriesChartType.StackedBar100,
        SeriesChartType.Column,
        SeriesChartType.StackedColumn,
        SeriesChartType.StackedColumn100,
        SeriesChartType.Area,
        SeriesChartType.SplineArea,
        SeriesChartType.StackedArea,
        SeriesChartType.StackedArea100,
        SeriesChartType.Pie,
        SeriesChartType.Doughnut,
        SeriesChartType.Stock,
        SeriesChartType.Candlestick,
        SeriesChartType.Range,
        SeriesChartType.SplineRange,
        SeriesChartType.RangeBar,
        SeriesChartType.RangeColumn,
        SeriesChartType.Radar,
        SeriesChartType.Polar,
        SeriesChartType.ErrorBar,
        SeriesChartType.BoxPlot,
        SeriesChartType.Renko,
        SeriesChartType.ThreeLineBreak,
        SeriesChartType.Kagi,
        SeriesChartType.PointAndFigure,
        SeriesChartType.Funnel,
        SeriesChartType.Pyramid
    };

    #region IEquatable

    /// <inheritdoc />
    public bool Equals(BausteinDiagrammTyp other)
    {
        // Two types are equal when they draw the same SeriesChartType. Name, Beschreibung and the
        // other rules are ignored, so two subclasses with the same chart type are equal. Null is
        // never equal. GlobalerDiagrammTyp relies on this comparison to skip redundant change
        // events.
        return other != null && other.ChartDiagrammTyp == ChartDiagrammTyp;
    }

    /// <inheritdoc />
    public bool Equals(SeriesChartType other)
    {
        // This allows a direct comparison against the native chart enum. For example, a type whose
        // ChartDiagrammTyp is SeriesChartType.Column equals SeriesChartType.Column, with no
        // wrapper instance needed.
        return ChartDiagrammTyp == other;
    }

    #endregion

    /// <inheritdoc />
    public override string ToString()
    {
        // Returns the readable Name, so lists and controls that show items through ToString
        // display it instead of the class name.
        return Name;
    }
}
