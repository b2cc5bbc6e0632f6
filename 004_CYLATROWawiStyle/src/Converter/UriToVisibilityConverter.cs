/*
 * Shows an element only when its bound value is a Uri. Any Uri gives Visible, while null, strings
 * and all other values give Collapsed, so the element also takes no layout space. ProvideValue
 * returns the converter itself for inline XAML use.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace CYLATRO.Wawi.Style.Converter
{
    [ValueConversion(typeof(Uri), typeof(Visibility))]
    public class UriToVisibilityConverter : MarkupExtension, IValueConverter
    {
        #region Overrides of MarkupExtension

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion Overrides of MarkupExtension

        #region Implementation of IValueConverter

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Uri ? Visibility.Visible : Visibility.Collapsed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The Visibility is returned unchanged instead of being turned back into a Uri.
            return value;
        }

        #endregion Implementation of IValueConverter
    }
}
