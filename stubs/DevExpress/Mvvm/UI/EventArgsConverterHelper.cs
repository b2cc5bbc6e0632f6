// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.UI.EventArgsConverterHelper.
using System.Windows;

namespace DevExpress.Mvvm.UI;

/// <summary>Finds the converter that understands given event arguments (compile-only stand-in).</summary>
public static class EventArgsConverterHelper
{
    public static T GetSpecificConverter<T>(object args) where T : class => (args as RoutedEventArgs)?.Source as T;
}
