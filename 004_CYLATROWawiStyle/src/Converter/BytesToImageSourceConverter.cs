/*
 * Turns a byte array of encoded image data into a BitmapImage for a binding. A null value, a value
 * that isn't a byte array, or an empty array all give null, so no image is shown. ProvideValue
 * returns the converter itself, so XAML can use it inline without declaring a resource.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace CYLATRO.Wawi.Style.Converter
{
    [ValueConversion(typeof(byte[]), typeof(ImageSource))]
    public class BytesToImageSourceConverter : MarkupExtension, IValueConverter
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
            if (value is byte[] imageBinary && imageBinary.Length > 0)
            {
                using (var stream = new MemoryStream(imageBinary))
                {
                    BitmapImage image = new BitmapImage();
                    image.BeginInit();
                    // OnLoad decodes the whole image during EndInit, which is why the stream can
                    // be disposed right after. With a deferred cache option the image would later
                    // read from a closed stream.
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.StreamSource = stream;
                    image.EndInit();
                    return image;
                }
            }
            
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is returned unchanged, so writing back does not turn an image into bytes.
            return value;
        }

        #endregion Implementation of IValueConverter
    }
}
