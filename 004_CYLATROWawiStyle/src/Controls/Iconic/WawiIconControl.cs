using CYLATRO.WPF.Controls.Iconic;
using System.Windows;

namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    public sealed class WawiIconControl : FontIcon
    {
        /// <summary>
        /// The callback does not run for the None default, so a glyph is built only once Icon is
        /// set.
        /// </summary>
        public static readonly DependencyProperty IconProperty = DependencyProperty.Register(nameof(Icon),
            typeof(FontIcons), typeof(WawiIconControl), new PropertyMetadata(FontIcons.None, HandleIconPropertyChanged));

        /// <summary>
        /// Each Icon change rebuilds the glyph from the icon's font family and hex code point,
        /// keeping the current TextAlignment.
        /// </summary>
        private static void HandleIconPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue is not FontIcons iconValue)
                return;

            var baseObject = (WawiIconControl)d;
            var unicode = iconValue.GetUnicode();
            ResetGlyph(baseObject, iconValue.GetFontFamily(), baseObject.TextAlignment, unicode);
        }

        public FontIcons Icon
        {
            get => (FontIcons)GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }
    }
}
