// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.RowDoubleClickEventArgs.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>A double click on a row (compile-only stand-in).</summary>
public class RowDoubleClickEventArgs : RoutedEventArgs
{
    public RowDoubleClickEventArgs(object hitInfo)
    {
        HitInfo = hitInfo;
    }

    public object HitInfo { get; }
}
