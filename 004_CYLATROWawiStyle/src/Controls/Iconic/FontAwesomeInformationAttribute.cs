using System;

namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    /// <summary>
    /// Label, style and code point of one glyph. GetFontFamily derives the font family from Style.
    /// </summary>
    public class FontAwesomeInformationAttribute : Attribute
    {
        public FontAwesomeInformationAttribute(string label, EFontAwesomeStyle style, int unicode)
        {
            Label = label;
            Style = style;
            Unicode = unicode;
        }

        public EFontAwesomeStyle Style { get; set; }

        public string Label { get; set; }

        public int Unicode { get; set; }
    }
}
