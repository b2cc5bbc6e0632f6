/*
 * Builds a BitmapImage from a Uri or a URI string for a binding. When creating the URI or the
 * bitmap throws, a question image from the assets assembly is returned instead. ProvideValue
 * returns the converter itself for inline XAML use.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace CYLATRO.Wawi.Style.Converter
{
    [ValueConversion(typeof(Uri), typeof(System.Windows.Media.ImageSource))]
    public class UriToImageSourceConverter : MarkupExtension, IValueConverter
    {
        #region Implementation of IValueConverter

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // A null value or any other non-string type uses the fallback URI directly. A
                // relative or malformed string makes new Uri throw UriFormatException, and the
                // catch handles that the same way.
                var uri = (value as Uri) ?? new Uri(value is string s ? s : "pack://application:,,,/CYLATRO.WCS.Assets;component/Images/Question_48x48.png");
                var image = new BitmapImage(uri);
                return image;
            }
            catch (Exception)
            {
                return new BitmapImage(new Uri("pack://application:,,,/CYLATRO.WCS.Assets;component/Images/Question_48x48.png"));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way bindings are supported.
            throw new NotSupportedException();
        }

        #endregion Implementation of IValueConverter

        #region Overrides of MarkupExtension

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        #endregion Overrides of MarkupExtension
    }
}
