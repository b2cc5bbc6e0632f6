// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.Flyout.FlyoutSettings.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Flyout;

/// <summary>Settings of a flyout (compile-only stand-in).</summary>
public class FlyoutSettings : DependencyObject
{
    public bool ShowIndicator { get; set; }

    public HorizontalAlignment IndicatorHorizontalAlignment { get; set; }

    public VerticalAlignment IndicatorVerticalAlignment { get; set; }

    public UIElement IndicatorTarget { get; set; }

    public FlyoutPlacement Placement { get; set; }
}
