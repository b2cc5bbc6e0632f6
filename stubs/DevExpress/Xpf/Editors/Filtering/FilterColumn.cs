// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Xpf.Editors.Filtering.FilterColumn.
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors.Settings;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Filtering;

/// <summary>A column offered by a filter editor (compile-only stand-in).</summary>
public class FilterColumn
{
    public string FieldName { get; set; }

    public object ColumnCaption { get; set; }

    public Type ColumnType { get; set; }

    public BaseEditSettings EditSettings { get; set; }

    public virtual bool IsValidClause(ClauseType clause) => true;
}
