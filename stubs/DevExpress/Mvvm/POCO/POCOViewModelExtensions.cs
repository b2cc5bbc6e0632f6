// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.POCO.POCOViewModelExtensions.
using System.Linq.Expressions;
using System.ComponentModel;
using System.Windows;

namespace DevExpress.Mvvm.POCO;

/// <summary>Extensions of view models (compile-only stand-in).</summary>
public static class POCOViewModelExtensions
{
    public static bool IsInDesignMode(this object viewModel) =>
        DesignerProperties.GetIsInDesignMode(new DependencyObject());
}
