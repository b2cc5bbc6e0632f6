/*
 * Maps a DevExpress MessageIcon value to a bitmap of the matching Windows system icon. Error,
 * Question and Warning each get their own system icon, while Information and None both get the
 * information icon. Any exception, such as a null or non-MessageIcon value, an unlisted enum
 * value, or an icon that can't be converted, falls back to a question image from the assets
 * assembly. ProvideValue returns the converter itself for inline XAML use.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using DevExpress.Mvvm;

namespace CYLATRO.Wawi.Style.Converter
{
    public class MessageIconToSourceConverter : MarkupExtension, IValueConverter
    {
        #region Implementation of IValueConverter

        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Unboxing null or another type throws here, and the catch turns that into the
                // fallback image.
                var icon = (MessageIcon) value;
                BitmapSource source = null;

                switch (icon)
                {
                    case MessageIcon.Error:
                        // Int32Rect.Empty takes the whole icon, and the empty size options keep
                        // its native size.
                        source = Imaging.CreateBitmapSourceFromHIcon(SystemIcons.Error.Handle, Int32Rect.Empty,
                            BitmapSizeOptions.FromEmptyOptions());
                        break;
                    case MessageIcon.Question:
                        source = Imaging.CreateBitmapSourceFromHIcon(SystemIcons.Question.Handle, Int32Rect.Empty,
                            BitmapSizeOptions.FromEmptyOptions());
                        break;
                    case MessageIcon.Warning:
                        source = Imaging.CreateBitmapSourceFromHIcon(SystemIcons.Warning.Handle, Int32Rect.Empty,
                            BitmapSizeOptions.FromEmptyOptions());
                        break;
                    case MessageIcon.Information:
                    case MessageIcon.None:
                        source = Imaging.CreateBitmapSourceFromHIcon(SystemIcons.Information.Handle, Int32Rect.Empty, 
                            BitmapSizeOptions.FromEmptyOptions());
                        break;
                    default:
                        // Enum values outside the listed cases throw here so that they also end in
                        // the fallback image instead of a null source.
                        throw new ArgumentOutOfRangeException();
                }

                return source;
            }
            catch (Exception)
            {
                // A new BitmapImage is built on every failure. The pack URI only resolves when the
                // assets assembly can be loaded.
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
