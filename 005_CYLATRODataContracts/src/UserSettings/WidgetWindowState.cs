/*
 * States a widget window can be in: normal, minimized or maximized.
 */
namespace CYLATRO.Data.Contracts.UserSettings
{
    public enum WidgetWindowState
    {
        Normal,
        Minimized,
        Maximized
    }
}
