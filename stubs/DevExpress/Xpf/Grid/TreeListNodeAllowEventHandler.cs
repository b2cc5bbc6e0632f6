// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.TreeListNodeAllowEventHandler.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>Handler of a node change that may be refused (compile-only stand-in).</summary>
public delegate void TreeListNodeAllowEventHandler(object sender, TreeListNodeAllowEventArgs e);
