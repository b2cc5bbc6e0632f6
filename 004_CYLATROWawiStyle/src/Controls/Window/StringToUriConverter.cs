/*
 * Converts a bound value's ToString text into a Uri, giving null for null, blank or unparsable
 * input, and converts a Uri back into its string form.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CYLATRO.Wawi.Style.Controls.Window;

public class StringToUriConverter : IValueConverter
{
    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        var str = value?.ToString();
        return string.IsNullOrWhiteSpace(str) ? null : TryCreateUri(str);
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        return value is Uri uri ? uri.ToString() : null;
    }

    /// <summary>
    /// The Uri constructor rejects relative text such as "docs/page", so that also yields null.
    /// </summary>
    private static Uri? TryCreateUri(string uriString)
    {
        try
        {
            return new Uri(uriString);
        }
        catch
        {
            // Do not display invalid URIs
            return null;
        }
    }
}
