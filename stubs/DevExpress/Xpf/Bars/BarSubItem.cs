// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Bars.BarSubItem.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Xpf.Bars;

/// <summary>An entry with sub-entries (compile-only stand-in).</summary>
public class BarSubItem : BarItem
{
    public ObservableCollection<BarItem> Items { get; } = new();
}
