// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.LayoutControl.LayoutItemLabelPosition.
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl;

/// <summary>Where a layout item shows its label (compile-only stand-in).</summary>
public enum LayoutItemLabelPosition
{
    Left,
    Top
}
