using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.Converters
{
    /// <summary>
    /// Adds the fixed Value to a numeric binding value, for layout offsets.
    /// </summary>
    public class AddValueConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Wert
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// Wert hinzufügen
        /// </summary>
        /// <param name="value">Originalwert</param>
        /// <param name="targetType">Typ</param>
        /// <param name="parameter">n/a</param>
        /// <param name="culture">Kultur</param>
        /// <returns>Einen Ergebniswert, wenn die Konvertierung funktioniert hat, ansonsten wird der Originawert zurückgegeben</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parsing uses the invariant culture and ignores the binding culture, so "2.5" is read
            // as 2.5 and plus a Value of 10 gives 12.5.
            if (value != null && double.TryParse(value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var originalValue))
            {
                return originalValue + Value;
            }
            // Null or non-numeric input is passed through unchanged rather than failing.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }


        /// <summary>
        /// Returning itself lets XAML use the converter inline as a markup extension with Value set
        /// there.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
