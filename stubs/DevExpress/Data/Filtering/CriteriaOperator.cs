// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Data.Filtering.CriteriaOperator.
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpf.Editors.Settings;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Data.Filtering;

/// <summary>Base of a filter expression (compile-only stand-in).</summary>
public abstract class CriteriaOperator
{
}
