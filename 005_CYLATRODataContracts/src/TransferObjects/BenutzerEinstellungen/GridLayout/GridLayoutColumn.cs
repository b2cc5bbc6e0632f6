/*
 * Data contract storing one grid column's saved state: header, visibility, position, width,
 * sorting, grouping, unbound-column type and expression, display format and the original header
 * text.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen.GridLayout;

[DataContract(Name = "GridLayoutColumn")]
public class GridLayoutColumn
{
  /// <summary>
  /// SortIndex value for a column that takes no part in sorting.
  /// </summary>
  [IgnoreDataMember]
  public const int NoSortingIndex = -1;

  /// <summary>
  /// SortOrder value for an unsorted column; pairs with NoSortingIndex.
  /// </summary>
  [IgnoreDataMember]
  public const int NoSortingOrder = 0;
 
  /// <summary>
  /// Leaves SortIndex and SortOrder at 0, so SortIndex does not equal NoSortingIndex (-1) unless it
  /// is set.
  /// </summary>
  public GridLayoutColumn()
  {
  }

  /// <summary>
  /// Eleven-argument overload without displayFormat; forwards to the full constructor with
  /// displayFormat null.
  /// </summary>
  public GridLayoutColumn(string? header, bool visible, int visibleIndex, bool showInColumnChooser, int? unboundType, string? unboundExpression, double width, int sortIndex, int sortOrder, string? originalHeader, int? groupIndex)
    : this(header, visible, visibleIndex, showInColumnChooser, unboundType, unboundExpression, width, sortIndex, sortOrder, originalHeader, null, groupIndex)
  {
  }

  /// <summary>
  /// Assigns each argument to the property of the same name, with no range checks. So a caller
  /// marks a column as not sorted only by passing sortIndex -1 and sortOrder 0.
  /// </summary>
  public GridLayoutColumn(
    string? header,
    bool visible,
    int visibleIndex,
    bool showInColumnChooser,
    int? unboundType,
    string? unboundExpression,
    double width,
    int sortIndex,
    int sortOrder,
    string? originalHeader,
    string? displayFormat,
    int? groupIndex)
  {
    Header = header;
    Visible = visible;
    ShowInColumnChooser = showInColumnChooser;
    VisibleIndex = visibleIndex;
    UnboundType = unboundType;
    UnboundExpression = unboundExpression;
    Width = width;
    SortIndex = sortIndex;
    SortOrder = sortOrder;
    OriginalHeader = originalHeader;
    DisplayFormat = displayFormat;
    GroupIndex = groupIndex;
  }

  [DataMember(Name = "Header")]
  public string? Header { get; set; }

  [DataMember(Name = "Visible")]
  public bool Visible { get; set; }

  [DataMember(Name = "ShowInColumnChooser")]
  public bool ShowInColumnChooser { get; set; }

  [DataMember(Name = "VisibleIndex")]
  public int VisibleIndex { get; set; }

  [DataMember(Name = "UnboundType")]
  public int? UnboundType { get; set; }

  [DataMember(Name = "UnboundExpression")]
  public string? UnboundExpression { get; set; }

  [DataMember(Name = "Width")]
  public double Width { get; set; }

  [DataMember(Name = "SortIndex")]
  public int SortIndex { get; set; }

  [DataMember(Name = "SortOrder")]
  public int SortOrder { get; set; }

  [DataMember(Name = "OriginalHeader")]
  public string? OriginalHeader { get; set; }

  [DataMember(Name = "DisplayFormat")]
  public string? DisplayFormat { get; set; }

  [DataMember(Name = "GroupIndex")]
  public int? GroupIndex { get; set; }
}
