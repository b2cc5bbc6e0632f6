// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.LayoutControl.LayoutGroupView.
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl;

/// <summary>How a layout group shows itself (compile-only stand-in).</summary>
public enum LayoutGroupView
{
    Group,
    GroupBox,
    Tabs
}
