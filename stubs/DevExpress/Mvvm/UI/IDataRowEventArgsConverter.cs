// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.UI.IDataRowEventArgsConverter.
using System.Windows;

namespace DevExpress.Mvvm.UI;

/// <summary>Reads the row of routed event arguments (compile-only stand-in).</summary>
public interface IDataRowEventArgsConverter
{
    object GetDataRow(RoutedEventArgs e);
}
