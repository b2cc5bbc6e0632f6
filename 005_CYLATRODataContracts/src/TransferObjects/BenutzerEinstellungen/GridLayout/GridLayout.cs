/*
 * Grid layout holding string-keyed columns and an optional format string, both set only inside the
 * class.
 */
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.TransferObjects.BenutzerEinstellungen.GridLayout;

[Serializable]
[DataContract(Name = "GridLayout")]
public class GridLayout
{
  public GridLayout(
    Dictionary<string, GridLayoutColumn> columns,
    string? formats)
  {
    Columns = CreateValidGridColumnCollection(columns);
    Formats = formats;
  }

  [IgnoreDataMember]
  public static GridLayout Empty = new GridLayout(new Dictionary<string, GridLayoutColumn>(), string.Empty);

  private static Dictionary<string, GridLayoutColumn> CreateValidGridColumnCollection(Dictionary<string, GridLayoutColumn> columns)
  {
    // Copies the dictionary shallowly: the caller's later adds or removes don't affect Columns,
    // but the column objects are shared.
    return columns.ToDictionary(key => key.Key, val => val.Value);
  }

  public bool IsValid()
  {
    // False for null or zero columns, so Empty never passes.
    return Columns != null && Columns.Any();
  }

  [DataMember(Name = "Columns")]
  public Dictionary<string, GridLayoutColumn> Columns { get; private set; }

  [DataMember(Name = "Formats")]
  public string? Formats { get; private set; }
}
