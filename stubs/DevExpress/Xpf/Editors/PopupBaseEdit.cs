// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.PopupBaseEdit.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>An editor with a popup (compile-only stand-in).</summary>
public class PopupBaseEdit : ButtonEdit
{
    public static readonly RoutedEvent PopupOpenedEvent = EventManager.RegisterRoutedEvent(
        nameof(PopupOpened), RoutingStrategy.Direct, typeof(RoutedEventHandler), typeof(PopupBaseEdit));

    public event RoutedEventHandler PopupOpened
    {
        add => AddHandler(PopupOpenedEvent, value);
        remove => RemoveHandler(PopupOpenedEvent, value);
    }
}
