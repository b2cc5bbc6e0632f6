using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace CYLATRO.Wawi.Verkaufskanaele
{
    /// <summary>
    /// Wandelt eine Liste von Lagerplätzen in einen bool-Wert um (true, wenn Lagerplätze vorhanden sind).
    /// </summary>
    public class WarehousePlacesBoolConverter : IValueConverter
    {
        /// <summary>
        /// Convert
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // The cast yields null for any other element type, including a plain list of keys, so
            // such bindings show false rather than failing.
            var items = value as IEnumerable<KeyNameViewData<Data.Contracts.Keys.WarenLagerPlatzKey>>;

            // Null and empty both give false; Any stops at the first element, so only one item is
            // enumerated.
            return items != null && items.Any();
        }

        /// <summary>
        /// (Nicht unterstützt)
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns>Wirft <see cref="NotSupportedException"/>.</returns>
        /// <exception cref="NotSupportedException"/>
        public object ConvertBack(
            object value,
            Type targetType,
            object parameter,
            CultureInfo culture)
        {
            // Only one-way bindings are supported; a TwoWay binding on this converter throws when
            // the target changes.
            throw new NotSupportedException();
        }
    }
}
