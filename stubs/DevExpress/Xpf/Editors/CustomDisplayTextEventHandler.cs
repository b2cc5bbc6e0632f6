// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.CustomDisplayTextEventHandler.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>Handler that may replace an editor's display text (compile-only stand-in).</summary>
public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
