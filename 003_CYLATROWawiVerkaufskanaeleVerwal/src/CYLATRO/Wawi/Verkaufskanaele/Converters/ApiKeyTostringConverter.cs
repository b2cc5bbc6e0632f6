/*
 * Converts between a ShopApiKey and its string form for bindings.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using CYLATRO.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroShop;

namespace CYLATRO.Wawi.Verkaufskanaele.Converters;

public sealed class ApiKeyTostringConverter: IValueConverter
{
        
    #region [  IValueConverter - Members  ]

    /// <inheritdoc />
    public object Convert(object value,Type targetType,object parameter,CultureInfo culture)
    {
        // Null, any value that is not a ShopApiKey, and keys that IsNullOrNew reports as null or
        // new all display as an empty string.
        return value is not ShopApiKey apiKey || IdentityKeysExtensions.IsNullOrNew(apiKey)
            ? string.Empty
            : apiKey.ApiKey;
    }

    /// <inheritdoc />
    public object ConvertBack(object value,Type targetType,object parameter,CultureInfo culture)
    {
        // A null input passes a null string to the ShopApiKey constructor.
        return new ShopApiKey(value?.ToString());
    }

    #endregion
}
