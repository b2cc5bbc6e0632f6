/*
 * Converts a List<VersandartKey> into a List<object> for a control and back again. ProvideValue
 * returns the converter itself, so XAML can use it inline as a markup extension.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Converters;

public class ValueMemberDataToVersandartKeyConverter: MarkupExtension,IValueConverter
{
    #region [  IValueConverter - Members  ]

    public object Convert(object? value,Type? targetType,object? parameter,CultureInfo? culture)
    {
        // Null becomes an empty list. Any other value must be a List<VersandartKey>, or the cast
        // throws.
        return value is not null
            ? new List<object>((List<VersandartKey>)value)
            : new List<object>();
    }

    public object ConvertBack(object? value,Type? targetType,object? parameter,CultureInfo? culture)
    {
        // Casts every element back to VersandartKey and drops duplicates; for example, [A, A, B]
        // becomes [A, B].
        return (value is not null
            ? [.. ((List<object?>) value).Cast<VersandartKey>().Distinct()]
            : new List<VersandartKey>());
    }

    #endregion

    #region [  MarkupExtension - Overrides  ]

    /// <inheritdoc />
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    #endregion
}
