/*
 * Layout choices for widgets, arranged as a block or vertically.
 */
namespace CYLATRO.Data.Contracts.UserSettings
{
    public enum WidgetDisplayMode
    {
        Block,
        Vertical
    }
}
