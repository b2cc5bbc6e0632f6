// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Core.ThemeManager.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core;

/// <summary>Theme names per element (compile-only stand-in: stores the name).</summary>
public static class ThemeManager
{
    public static readonly DependencyProperty ThemeNameProperty = DependencyProperty.RegisterAttached(
        "ThemeName", typeof(string), typeof(ThemeManager), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

    public static string GetThemeName(DependencyObject obj) => (string)obj.GetValue(ThemeNameProperty);

    public static void SetThemeName(DependencyObject obj, string value) => obj.SetValue(ThemeNameProperty, value);
}
