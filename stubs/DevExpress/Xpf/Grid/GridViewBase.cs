// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.GridViewBase.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>Base of the flat grid views (compile-only stand-in).</summary>
public class GridViewBase : DataViewBase
{
    public static readonly DependencyProperty ShowGroupPanelProperty =
        DependencyProperty.Register(nameof(ShowGroupPanel), typeof(bool), typeof(GridViewBase), new PropertyMetadata(true));

    public bool ShowGroupPanel
    {
        get => (bool)GetValue(ShowGroupPanelProperty);
        set => SetValue(ShowGroupPanelProperty, value);
    }
}
