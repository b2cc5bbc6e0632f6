// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Bars.PopupMenu.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Xpf.Bars;

/// <summary>A popup menu (compile-only stand-in).</summary>
public class PopupMenu : FrameworkElement
{
    public ObservableCollection<object> Items { get; } = new();
}
