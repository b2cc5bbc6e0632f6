// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.GridDragDropManager.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>Drag and drop of grid rows: a behaviour on the grid (compile-only stand-in).</summary>
public class GridDragDropManager : DevExpress.Mvvm.UI.Interactivity.Behavior<GridControl>
{
    public GridControl GridControl => AssociatedObject;
}
