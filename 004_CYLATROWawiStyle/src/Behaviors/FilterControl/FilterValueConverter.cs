/*
 * Three value converters turn stored yes/no values into the display words Ja or Nein for the
 * filter combo boxes, and turn a bool back into the stored form. Each Convert returns Ja only for
 * the exact type and yes value: string "Y", int 1 or byte 1. Anything else, null included, gives
 * Nein. Each ConvertBack gives the yes value only for a boxed true.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CYLATRO.Wawi.Style.Behaviors.FilterControl
{
    public class YNToDisplayTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not string ynValue)
            {
                return "Nein";
            }

            if (ynValue != "Y")
            {
                return "Nein";
            }

            return "Ja";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any non-bool input, null included, maps to "N".
            if (value is not bool boolValue)
            {
                return "N";
            }

            if (!boolValue)
            {
                return "N";
            }

            return "Y";
        }
    }

    public class OneZeroToDisplayTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not int oneZeroValue)
            {
                return "Nein";
            }

            if (oneZeroValue != 1)
            {
                return "Nein";
            }

            return "Ja";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not bool boolValue)
            {
                return 0;
            }

            return boolValue ? 1 : 0;
        }
    }

    public class OneZeroByteToDisplayTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not byte oneZeroByteValue)
            {
                return "Nein";
            }

            if (oneZeroByteValue != 1)
            {
                return "Nein";
            }

            return "Ja";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not bool boolValue)
            {
                // The casts keep the result a boxed byte. Without them the conditional would box
                // an int, which would not match the byte items.
                return (byte)0;
            }

            return boolValue ? (byte)1 : (byte)0;
        }
    }
}
