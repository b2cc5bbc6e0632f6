namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    /// <summary>
    /// The glyphs of the icon font. Each value is the glyph's code point; its field carries label, style and code point.
    /// </summary>
    public enum FontIcons
    {
        [FontAwesomeInformation("Kein Symbol", EFontAwesomeStyle.None, 0x0)]
        None = 0x0,

        [FontAwesomeInformation("Häkchen im Kreis", EFontAwesomeStyle.Solid, 0xF058)]
        CheckCircle = 0xF058,
    }
}
