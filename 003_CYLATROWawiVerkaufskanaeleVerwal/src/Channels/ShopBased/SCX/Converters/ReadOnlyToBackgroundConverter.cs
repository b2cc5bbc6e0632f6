/*
 * Turns a boolean into a background color string for XAML bindings: true gives White's string
 * form, and false gives a fixed hex color. ProvideValue returns the instance itself, so the
 * converter can be used inline as a markup extension without a resource entry.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.Converters
{
    public class ReadOnlyToBackgroundConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Setzt die Hintergrundfarbe
        /// </summary>
        /// <param name="value">Ist das Control read-only?</param>
        /// <param name="targetType">Typ</param>
        /// <param name="parameter">n/a</param>
        /// <param name="culture">Kultur</param>
        /// <returns>Ein Farbwert</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing throws if the value is null or not a bool, so only boolean sources can be
            // bound.
            if((bool)value == true)
            {
                return Colors.White.ToString();
            }

            return "#FFB6C1";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }


        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
