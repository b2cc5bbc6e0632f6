// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Data.Filtering.OperandValue.
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors.Settings;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Data.Filtering;

/// <summary>A constant of a filter expression (compile-only stand-in).</summary>
public class OperandValue : CriteriaOperator
{
    public OperandValue(object value)
    {
        Value = value;
    }

    public object Value { get; set; }
}
