/*
 * Turns an icon font style into the FontFamily string WPF expects: the fonts folder of the assets
 * assembly, then '#' and the family name inside it.
 */
using CYLATRO.Wawi.Style.Controls.Iconic;

namespace CYLATRO.WPF.Controls.Iconic
{
    public static class EFontAwesomeStyleExtensions
    {
        private const string FontsFolder = "/CYLATRO.WCS.Assets;component/Resources/Fonts/";

        /// <summary>
        /// The font family (source and family name) that draws the glyphs of the style.
        /// </summary>
        public static string GetFontFamily(this EFontAwesomeStyle style)
        {
            switch (style)
            {
                case EFontAwesomeStyle.Solid:
                    return FontsFolder + "#Font Awesome 5 Free Solid";
                case EFontAwesomeStyle.Regular:
                    return FontsFolder + "#Font Awesome 5 Free Regular";
                case EFontAwesomeStyle.Brands:
                    return FontsFolder + "#Font Awesome 5 Brands Regular";
                // None and any value not listed fall back to the family named FontAwesome.
                default:
                    return FontsFolder + "#FontAwesome";
            }
        }
    }
}
