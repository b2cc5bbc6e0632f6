// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.POCO.ViewModelSource.
using System.Linq.Expressions;
using System.ComponentModel;
using System.Windows;

namespace DevExpress.Mvvm.POCO;

/// <summary>Creates view models (compile-only stand-in: builds the object the expression names).</summary>
public static class ViewModelSource
{
    public static T Create<T>(Expression<Func<T>> constructorExpression) => constructorExpression.Compile()();
}
