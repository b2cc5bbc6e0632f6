// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Grid.TableView.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Grid;

/// <summary>The table view of a grid (compile-only stand-in).</summary>
public class TableView : GridViewBase
{
    public static readonly DependencyProperty AutoWidthProperty =
        DependencyProperty.Register(nameof(AutoWidth), typeof(bool), typeof(TableView), new PropertyMetadata(false));

    public static readonly DependencyProperty EnableImmediatePostingProperty =
        DependencyProperty.Register(nameof(EnableImmediatePosting), typeof(bool), typeof(TableView), new PropertyMetadata(false));

    /// <summary>
    /// The stub never raises these; DevExpress raises ShowingEditor before a cell editor opens,
    /// CellValueChanged after a cell edit.
    /// </summary>
    public event CellValueChangedEventHandler CellValueChanged;

    public event ShowingEditorEventHandler ShowingEditor;

    public bool AutoWidth
    {
        get => (bool)GetValue(AutoWidthProperty);
        set => SetValue(AutoWidthProperty, value);
    }

    public bool EnableImmediatePosting
    {
        get => (bool)GetValue(EnableImmediatePostingProperty);
        set => SetValue(EnableImmediatePostingProperty, value);
    }
}
