/*
 * Shows a bool as the German text "Ja" or "Nein"; any value that is not a bool, null included, is
 * shown as "Nein", so only a boxed true gives "Ja".
 */
using System.Windows.Data;

namespace CYLATRO.Wawi.Style.Behaviors.FilterControl;

public class BooleanToDisplayTextConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        bool boolValue;
        if (value is bool bValue)
        {
            boolValue = bValue;
        }
        else
        {
            return "Nein";
        }

        if (!boolValue)
        {
            return "Nein";
        }

        return "Ja";
    }

    /// <summary>
    /// Yields true only when the incoming value is a boxed bool true; every other value, including
    /// the display strings "Ja" and "Nein", gives false.
    /// </summary>
    public object? ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
    {
        bool boolValue = default;
        int result;
        if (value is bool bValue)
        {
            boolValue = bValue;
            result = 1;
        }
        else
        {
            result = 0;
        }

        if (result == 1 && boolValue)
        {
            return true;
        }

        return false;
    }
}
