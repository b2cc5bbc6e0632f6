// Compile-only stand-in for DevExpress WPF (not served), written from the callers in 002-004: DevExpress.Mvvm.UI.Interactivity.Behavior.
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Collections.Specialized;

namespace DevExpress.Mvvm.UI.Interactivity;

/// <summary>Base of every behaviour: attaches to one DependencyObject (compile-only stand-in).</summary>
public abstract class Behavior : Animatable
{
    private DependencyObject _associatedObject;

    protected Behavior()
    {
    }

    protected Behavior(Type type)
    {
        AssociatedType = type;
    }

    protected Type AssociatedType { get; }

    public DependencyObject AssociatedObject
    {
        get => _associatedObject;
        protected set => _associatedObject = value;
    }

    protected virtual bool AllowAttachInDesignMode => true;

    public void Attach(DependencyObject obj)
    {
        if (obj == _associatedObject)
        {
            return;
        }

        _associatedObject = obj;
        OnAttached();
        OnChanged();
    }

    public void Detach()
    {
        OnDetaching();
        _associatedObject = null;
    }

    protected virtual void OnAttached()
    {
    }

    protected virtual void OnDetaching()
    {
    }

    protected override Freezable CreateInstanceCore() => (Freezable)Activator.CreateInstance(GetType());
}
