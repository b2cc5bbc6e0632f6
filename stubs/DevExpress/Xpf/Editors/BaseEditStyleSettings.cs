// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.BaseEditStyleSettings.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>Style settings of an editor (compile-only stand-in).</summary>
public class BaseEditStyleSettings : DependencyObject
{
}
