// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.UI.Interactivity.Behavior<T>.
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Collections.Specialized;

namespace DevExpress.Mvvm.UI.Interactivity;

/// <summary>A behaviour for one type of element (compile-only stand-in).</summary>
public abstract class Behavior<T> : Behavior where T : DependencyObject
{
    protected Behavior() : base(typeof(T))
    {
    }

    public new T AssociatedObject => (T)base.AssociatedObject;
}
