// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.UI.IEventArgsConverter.
using System.Windows;

namespace DevExpress.Mvvm.UI;

/// <summary>Converts event arguments (compile-only stand-in).</summary>
public interface IEventArgsConverter
{
    object Convert(object sender, object args);
}
