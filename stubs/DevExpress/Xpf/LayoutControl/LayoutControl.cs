// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.LayoutControl.LayoutControl.
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl;

/// <summary>The root of a layout (compile-only stand-in).</summary>
public class LayoutControl : LayoutGroup
{
}
