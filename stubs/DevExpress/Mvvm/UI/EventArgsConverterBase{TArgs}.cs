// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.UI.EventArgsConverterBase<TArgs>.
using System.Windows;

namespace DevExpress.Mvvm.UI;

/// <summary>Converts event arguments into a command parameter (compile-only stand-in).</summary>
public abstract class EventArgsConverterBase<TArgs> : IEventArgsConverter
{
    public object Convert(object sender, object args) => args is TArgs typed ? Convert(sender, typed) : null;

    protected abstract object Convert(object sender, TArgs args);
}
