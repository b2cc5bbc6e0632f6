// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.TreeListView.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>The tree view of a grid (compile-only stand-in).</summary>
public class TreeListView : DataViewBase
{
    public event TreeListNodeAllowEventHandler NodeCollapsing;

    public event RowDoubleClickEventHandler RowDoubleClick;

    public TreeListNode FocusedNode { get; set; }
}
