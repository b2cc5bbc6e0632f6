// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Core.ThemedWindow.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Core;

/// <summary>A themed window (compile-only stand-in).</summary>
public class ThemedWindow : Window
{
}
