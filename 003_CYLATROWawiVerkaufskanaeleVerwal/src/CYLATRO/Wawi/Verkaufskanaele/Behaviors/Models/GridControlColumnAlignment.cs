/*
 * Choice of grid column alignment: none, stretch the first column, or stretch the last column.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Behaviors.Models;

public enum GridControlColumnAlignment
{
    None,
    StretchFirstColumn,
    StretchLastColumn
}
