using CYLATRO.Shared.Extensions;
using CYLATRO.WPF.Controls.Iconic;

namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    public static class FontIconsExtensions
    {
        /// <summary>
        /// Uppercase hex code point without prefix or zero padding; for example, 0xF015 gives
        /// "F015".
        /// </summary>
        public static string GetUnicode(this FontIcons icon) => icon.GetFieldInformation<FontAwesomeInformationAttribute>().Unicode.ToString("X");

        public static EFontAwesomeStyle GetStyle(this FontIcons icon) => icon.GetFieldInformation<FontAwesomeInformationAttribute>().Style;

        public static string GetFontFamily(this FontIcons icon) => icon.GetStyle().GetFontFamily();

        public static string GetLabel(this FontIcons icon) => icon.GetFieldInformation<FontAwesomeInformationAttribute>().Label;
    }
}
