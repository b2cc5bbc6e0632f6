// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.EditValueChangedEventHandler.
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Editors;

/// <summary>Handler of an editor's value change (compile-only stand-in).</summary>
public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);
