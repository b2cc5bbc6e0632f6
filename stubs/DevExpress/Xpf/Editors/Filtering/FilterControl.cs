// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.Filtering.FilterControl.
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors.Settings;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Filtering;

/// <summary>A filter editor (compile-only stand-in).</summary>
public class FilterControl : Control
{
    public static readonly DependencyProperty FilterCriteriaProperty = DependencyProperty.Register(
        nameof(FilterCriteria), typeof(CriteriaOperator), typeof(FilterControl),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public static readonly DependencyProperty FilterColumnsProperty =
        DependencyProperty.Register(nameof(FilterColumns), typeof(IEnumerable<FilterColumn>), typeof(FilterControl), new PropertyMetadata(null));

    public CriteriaOperator FilterCriteria
    {
        get => (CriteriaOperator)GetValue(FilterCriteriaProperty);
        set => SetValue(FilterCriteriaProperty, value);
    }

    public IEnumerable<FilterColumn> FilterColumns
    {
        get => (IEnumerable<FilterColumn>)GetValue(FilterColumnsProperty);
        set => SetValue(FilterColumnsProperty, value);
    }

    /// <summary>
    /// This is a plain property that nothing updates here, whereas DevExpress derives it from the
    /// criteria being edited, so ApplyFilter only copies whatever was last set.
    /// </summary>
    public CriteriaOperator ActualFilterCriteria { get; set; }

    public INode RootNode { get; set; }

    public void ApplyFilter() => FilterCriteria = ActualFilterCriteria;
}
