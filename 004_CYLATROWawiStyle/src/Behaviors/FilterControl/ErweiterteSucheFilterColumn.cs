/*
 * Limits which filter operators the filter control offers for a column, chosen by the column's
 * exact CLR type, and checks whether a typed-in string can be parsed as that type. Each type group
 * has a type list and a clause list, and a private Respects check pairs them. IsValidClause
 * accepts a clause when any of these pairs matches. Nullable and non-nullable types sit in
 * separate lists because typeof(int?) is not equal to typeof(int). A column type found in no list
 * gets false for every clause in IsValidClause. IsValueAcceptable throws for such a type unless it
 * is an enum.
 */
using System.ComponentModel;

using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors.Filtering;

namespace CYLATRO.Wawi.Style.Behaviors.FilterControl;

/// <summary>
/// Steuert Filter-Editors im <b>FilterControl</b> der das <b>Erweiterte Suche (Pattern-Matching)</b> repräsentiert.
/// </summary>
public sealed class ErweiterteSucheFilterColumn : FilterColumn
{
    /// <summary>
    /// Non-nullable bool columns offer only equality and inequality.
    /// </summary>
    private static readonly ClauseType[] BooleanClauseTypes = [ClauseType.Equals, ClauseType.NotEquals];

    private static readonly ClauseType[] NullableBooleanClauseTypes = [ClauseType.Equals, ClauseType.NotEquals];

    /// <summary>
    /// String columns allow every clause that Operators.AnyClauseType lists; the spread copies it
    /// into an array.
    /// </summary>
    private static readonly ClauseType[] StringClauseTypes = [.. Operators.AnyClauseType];

    /// <summary>
    /// Date and time columns get the date-begin clauses plus Between.
    /// </summary>
    private static readonly ClauseType[] DateTimeClauseTypes = [.. Operators.DateBeginClauseTypes, ClauseType.Between];

    /// <summary>
    /// Nullable date columns add whatever Operators.NullClauseTypes holds to the date clauses;
    /// Union drops duplicates.
    /// </summary>
    private static readonly ClauseType[] NullableDateTimeClauseTypes = [.. DateTimeClauseTypes.Union(Operators.NullClauseTypes)];

    private static readonly ClauseType[] NumberBasedClauseTypes =
    [
        ClauseType.Equals,
        ClauseType.NotEquals,
        ClauseType.Greater,
        ClauseType.GreaterOrEqual,
        ClauseType.Less,
        ClauseType.LessOrEqual,
        ClauseType.Between
    ];

    /// <summary>
    /// Same as the number clauses plus IsNull and IsNotNull, so an int? column can be filtered for
    /// null but an int column cannot.
    /// </summary>
    private static readonly ClauseType[] NullableNumberBasedClauseTypes =
    [
        ClauseType.Equals,
        ClauseType.NotEquals,
        ClauseType.Greater,
        ClauseType.GreaterOrEqual,
        ClauseType.Less,
        ClauseType.LessOrEqual,
        ClauseType.Between,
        ClauseType.IsNull,
        ClauseType.IsNotNull,
    ];

    private static readonly Type[] BooleanTypes = [typeof(bool)];

    private static readonly Type[] NullableBooleanTypes = [typeof(bool?)];

    /// <summary>
    /// Matched by exact type equality, so these entries only hit Nullable&lt;T&gt; column types,
    /// never the plain ones.
    /// </summary>
    private static readonly Type[] NullableNumberBasedTypes = [typeof(char?), typeof(int?), typeof(byte?), typeof(decimal?), typeof(double?), typeof(float?),
                                                              typeof(long?),typeof(short?)];

    private static readonly Type[] NumberBasedTypes = [typeof(char), typeof(int), typeof(byte), typeof(decimal), typeof(double), typeof(float), typeof(long), typeof(short)];

    private static readonly Type[] StringTypes = [typeof(string)];

    private static readonly Type[] DateTimeTypes =
    [
        typeof(DateTime),
        typeof(DateOnly),
        typeof(TimeOnly),
        typeof(DateTimeOffset)
    ];

    private static readonly Type[] NullableDateTimeTypes =
    [
        typeof(DateTime?),
        typeof(DateOnly?),
        typeof(TimeOnly?),
        typeof(DateTimeOffset?),
    ];

    /// <summary>
    /// Liefert eine Aussage über <i>clause</i>, ob es unter Anbetracht aller definitierten Regeln für diesen Filter-Editor gültig ist.
    /// </summary>
    /// <param name="clause">Die zu testende <b>Clause</b>.</param>
    /// <returns>True wenn die <b>Clause</b> unter Anbetracht der Regeln gültig ist, ansonsten False.</returns>
    public override bool IsValidClause(ClauseType clause)
    {
        // Example: for an int? column and ClauseType.IsNull, only the nullable-number check
        // matches, so the result is true. For an int column, every check fails, so the result is
        // false.
        return RespectsBooleanConvention(clause) || RespectsNullableBooleanConvention(clause) || RespectsNullableNumberConvention(clause)
            || RespectsNumberConvention(clause) || RespectsStringConvention(clause) || RespectsDateTimeConvention(clause)
            || RespectsNullableDateTimeConvention(clause);
    }

    /// <summary>
    /// Liefert eine Aussage über <i>value</i>, ob der Wert <u>als Typ</u> nützlich ist.
    /// </summary>
    /// <param name="value">Der zu testende Wert der in String vorliegt.</param>
    /// <returns>True wenn der Wert <u>als Typ</u> nützlich ist.</returns>
    public bool IsValueAcceptable(string value)
    {
        // bool.TryParse accepts only "true" or "false" in any letter case; strings such as "1" or
        // "Ja" are rejected.
        if (BooleanTypes.Contains(ColumnType) || NullableBooleanTypes.Contains(ColumnType))
        {
            return bool.TryParse(value, out _);
        }

        if (StringTypes.Contains(ColumnType))
        {
            return true;
        }

        // Each of the four date and time types, nullable or not, is checked by parsing the text as
        // a DateTime under the current culture.
        if (DateTimeTypes.Contains(ColumnType) || NullableDateTimeTypes.Contains(ColumnType))
        {
            return DateTime.TryParse(value, out _);
        }

        // Each numeric type uses its own TryParse, so its range applies: "300" passes for short
        // but fails for byte. char needs exactly one character.
        if (ColumnType == typeof(char) || ColumnType == typeof(char?))
        {
            return char.TryParse(value, out _);
        }

        if (ColumnType == typeof(int) || ColumnType == typeof(int?))
        {
            return int.TryParse(value, out _);
        }

        if (ColumnType == typeof(byte) || ColumnType == typeof(byte?))
        {
            return byte.TryParse(value, out _);
        }

        if (ColumnType == typeof(decimal) || ColumnType == typeof(decimal?))
        {
            return decimal.TryParse(value, out _);
        }

        if (ColumnType == typeof(double) || ColumnType == typeof(double?))
        {
            return double.TryParse(value, out _);
        }

        if (ColumnType == typeof(float) || ColumnType == typeof(float?))
        {
            return float.TryParse(value, out _);
        }

        if (ColumnType == typeof(long) || ColumnType == typeof(long?))
        {
            return long.TryParse(value, out _);
        }

        if (ColumnType == typeof(short) || ColumnType == typeof(short?))
        {
            return short.TryParse(value, out _);
        }

        // Enum columns accept any string here; the value is not checked at this point.
        if (ColumnType.IsEnum)
        {
            // Converter handles if value isn't correct.
            return true;
        }

        // Any other column type raises an exception instead of returning false, so callers must
        // only pass supported column types.
        throw new NotImplementedException(value + " (" + value.GetType().FullName + ") hat einen nicht unterstützten Typ.");
    }

    /// <summary>
    /// Each Respects check requires both the column type and the clause to be in the matching pair
    /// of lists.
    /// </summary>
    private bool RespectsNullableDateTimeConvention(ClauseType clause)
    {
        return NullableDateTimeTypes.Contains(ColumnType) && NullableDateTimeClauseTypes.Contains(clause);
    }

    private bool RespectsDateTimeConvention(ClauseType clause)
    {
        return DateTimeTypes.Contains(ColumnType) && DateTimeClauseTypes.Contains(clause);
    }

    private bool RespectsStringConvention(ClauseType clause)
    {
        return StringTypes.Contains(ColumnType) && StringClauseTypes.Contains(clause);
    }

    private bool RespectsNumberConvention(ClauseType clause)
    {
        return NumberBasedTypes.Contains(ColumnType) && NumberBasedClauseTypes.Contains(clause);
    }

    private bool RespectsNullableNumberConvention(ClauseType clause)
    {
        return NullableNumberBasedTypes.Contains(ColumnType) && NullableNumberBasedClauseTypes.Contains(clause);
    }

    private bool RespectsNullableBooleanConvention(ClauseType clause)
    {
        return NullableBooleanTypes.Contains(ColumnType) && NullableBooleanClauseTypes.Contains(clause);
    }

    private bool RespectsBooleanConvention(ClauseType clause)
    {
        return BooleanTypes.Contains(ColumnType) && BooleanClauseTypes.Contains(clause);
    }
}
