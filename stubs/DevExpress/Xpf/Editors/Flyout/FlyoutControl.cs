// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.Flyout.FlyoutControl.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Flyout;

/// <summary>A popup attached to an element (compile-only stand-in).</summary>
public class FlyoutControl : ContentControl
{
    /// <summary>
    /// Setting IsOpen shows nothing in this stub; turning it false only raises Closed, whereas
    /// DevExpress opens and closes a popup.
    /// </summary>
    public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(
        nameof(IsOpen), typeof(bool), typeof(FlyoutControl),
        new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            (d, e) =>
            {
                if (!(bool)e.NewValue)
                {
                    ((FlyoutControl)d).Closed?.Invoke(d, EventArgs.Empty);
                }
            }));

    public static readonly DependencyProperty StaysOpenProperty =
        DependencyProperty.Register(nameof(StaysOpen), typeof(bool), typeof(FlyoutControl), new PropertyMetadata(false));

    public static readonly DependencyProperty PlacementTargetProperty =
        DependencyProperty.Register(nameof(PlacementTarget), typeof(UIElement), typeof(FlyoutControl), new PropertyMetadata(null));

    public static readonly DependencyProperty SettingsProperty =
        DependencyProperty.Register(nameof(Settings), typeof(FlyoutSettings), typeof(FlyoutControl), new PropertyMetadata(null));

    public event EventHandler Closed;

    public bool IsOpen
    {
        get => (bool)GetValue(IsOpenProperty);
        set => SetValue(IsOpenProperty, value);
    }

    public bool StaysOpen
    {
        get => (bool)GetValue(StaysOpenProperty);
        set => SetValue(StaysOpenProperty, value);
    }

    public UIElement PlacementTarget
    {
        get => (UIElement)GetValue(PlacementTargetProperty);
        set => SetValue(PlacementTargetProperty, value);
    }

    public FlyoutSettings Settings
    {
        get => (FlyoutSettings)GetValue(SettingsProperty);
        set => SetValue(SettingsProperty, value);
    }
}
