/*
 * Icon font styles. None is pinned to 0, so Solid, Regular and Brands take 1, 2 and 3.
 */
namespace CYLATRO.Wawi.Style.Controls.Iconic
{
    public enum EFontAwesomeStyle
    {
        None = 0,
        Solid,
        Regular,
        Brands,
    }
}
