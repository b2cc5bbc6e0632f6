/*
 * Binds a group of radio buttons to one value: a button shows as checked when the bound value
 * equals its ConverterParameter.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon;

public class RadioButtonCheckedConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return value.Equals(parameter);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Unchecking returns Binding.DoNothing, so only the newly checked button writes its
        // parameter back.
        return value.Equals(true) ? parameter : Binding.DoNothing;
    }
}
