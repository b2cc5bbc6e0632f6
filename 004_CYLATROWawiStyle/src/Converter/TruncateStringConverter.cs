/*
 * Shortens text for display. A string longer than 60 characters is cut to its first 60 and "..."
 * is appended, so a 75-character string becomes 63 characters. Null passes through as null.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Data;

namespace CYLATRO.Wawi.Style.Converter
{
    public class TruncateStringConverter : IValueConverter
    {
        #region Implementation of IValueConverter

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // The cast is direct, so any value that isn't a string throws InvalidCastException.
            var textValue = (string) value;
            if (textValue.Length > 60)
            {
                textValue = textValue.Substring(0, 60) + "...";
            }

            return textValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Writing back is not implemented, so only one-way bindings can use this converter.
            throw new NotImplementedException();
        }

        #endregion Implementation of IValueConverter
    }
}
