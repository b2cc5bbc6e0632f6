// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Core.ThemeExtensions.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core;

/// <summary>Theme inheritance (compile-only stand-in).</summary>
public static class ThemeExtensions
{
    public static void InheritTheme(this DependencyObject target, DependencyObject source) =>
        ThemeManager.SetThemeName(target, ThemeManager.GetThemeName(source));
}
