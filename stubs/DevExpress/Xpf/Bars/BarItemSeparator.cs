// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Bars.BarItemSeparator.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Xpf.Bars;

/// <summary>A separator entry (compile-only stand-in).</summary>
public class BarItemSeparator : BarItem
{
}
