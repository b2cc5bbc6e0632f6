using System;

namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    /// <summary>
    /// SVG path data for a glyph, with its Width and Height stored unchanged.
    /// </summary>
    public class FontAwesomeSvgInformationAttribute : Attribute
    {
        public FontAwesomeSvgInformationAttribute(string path, int width, int height)
        {
            Path = path;
            Width = width;
            Height = height;
        }

        public string Path { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }
}
