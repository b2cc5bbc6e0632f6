// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.Flyout.FlyoutPlacement.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Flyout;

/// <summary>Where a flyout opens (compile-only stand-in).</summary>
public enum FlyoutPlacement
{
    Left,
    Top,
    Right,
    Bottom
}
