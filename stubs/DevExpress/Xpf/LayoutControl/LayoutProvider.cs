// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.LayoutControl.LayoutProvider.
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.LayoutControl;

/// <summary>Layout helpers (compile-only stand-in).</summary>
public class LayoutProvider
{
    public static void AlignLayoutItemLabels(LayoutGroup group, FrameworkElements items)
    {
    }
}
