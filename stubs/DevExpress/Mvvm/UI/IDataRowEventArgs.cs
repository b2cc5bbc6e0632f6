// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.UI.IDataRowEventArgs.
using System.Windows;

namespace DevExpress.Mvvm.UI;

/// <summary>Event arguments that carry a row (compile-only stand-in).</summary>
public interface IDataRowEventArgs
{
    object Row { get; }
}
