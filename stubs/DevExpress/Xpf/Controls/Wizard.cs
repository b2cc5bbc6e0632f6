// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Controls.Wizard.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Controls;

/// <summary>A wizard host (compile-only stand-in).</summary>
public class Wizard : ItemsControl
{
}
