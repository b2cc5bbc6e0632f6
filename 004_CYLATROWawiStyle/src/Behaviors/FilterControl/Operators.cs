using System.Collections.Generic;
using DevExpress.Data.Filtering.Helpers;

namespace CYLATRO.Wawi.Style.Behaviors.FilterControl;

/// <summary>
/// Sets of filter operators that the filter columns offer per kind of value.
/// </summary>
internal static class Operators
{
    /// <summary>
    /// Every comparison of a text value.
    /// </summary>
    public static IEnumerable<ClauseType> AnyClauseType { get; } =
    [
        ClauseType.Equals,
        ClauseType.NotEquals,
        ClauseType.Contains,
        ClauseType.DoesNotContain,
        ClauseType.BeginsWith,
        ClauseType.EndsWith,
        ClauseType.Like,
        ClauseType.NotLike,
        ClauseType.IsNull,
        ClauseType.IsNotNull,
    ];

    /// <summary>
    /// The comparisons of a date: equal, unequal, before and after.
    /// </summary>
    public static IEnumerable<ClauseType> DateBeginClauseTypes { get; } =
    [
        ClauseType.Equals,
        ClauseType.NotEquals,
        ClauseType.Greater,
        ClauseType.GreaterOrEqual,
        ClauseType.Less,
        ClauseType.LessOrEqual,
    ];

    /// <summary>
    /// The checks for a missing value.
    /// </summary>
    public static IEnumerable<ClauseType> NullClauseTypes { get; } = [ClauseType.IsNull, ClauseType.IsNotNull];
}
