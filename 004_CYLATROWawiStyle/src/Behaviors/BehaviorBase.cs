/*
 * Connects a DevExpress behavior to a BehaviorContext, which tracks when the control is loaded and
 * unloaded, and passes its signals to three virtual hooks. The context is created on the first
 * OnChanged outside design mode. Its FirstHookUp, RequestRegisterForEvents and
 * RequestUnRegisterFromEvents events map to OnFirstHookUp, SubscribeForEvents and
 * UnsubscribeFromEvents. Detaching unwires and disposes the context. The lifecycle overrides are
 * sealed, so derived behaviors only override the hooks.
 */
using System.Windows;
using CYLATRO.Mvvm;

namespace CYLATRO.Wawi.Style.Behaviors;

public abstract class BehaviorBase<TControl> : DevExpress.Mvvm.UI.Interactivity.Behavior<TControl>
    where TControl : DependencyObject
{
    private BehaviorContext<TControl>? _behaviorContext;

    protected sealed override void OnAttached()
    {
        base.OnAttached();
    }

    private void HandleUnRegisterFromEvents(object? sender, BehaviorChangedEventArgs<TControl> e)
    {
        UnsubscribeFromEvents(e.Control);
    }

    private void HandleRegisterForEvents(object? sender, BehaviorChangedEventArgs<TControl> e)
    {
        SubscribeForEvents(e.Control);
    }

    private void HandleOnFirstHookUp(object? sender, BehaviorChangedEventArgs<TControl> e)
    {
        OnFirstHookUp(e.Control);
    }

    protected sealed override void OnDetaching()
    {
        base.OnDetaching();

        if (_behaviorContext == null)
        {
            return;
        }

        // Handlers are removed before disposal so the context keeps no references to this
        // behavior.
        UnRegisterFromContextEvents(_behaviorContext);
        _behaviorContext.Dispose();
        _behaviorContext = null;
    }

    protected sealed override void OnChanged()
    {
        base.OnChanged();

        if (WpfEnvironment.IsInDesignMode)
        {
            return;
        }

        if (_behaviorContext == null)
        {
            // A lambda is passed instead of the current AssociatedObject so the context can read
            // the control again after it is recreated.
            _behaviorContext = new BehaviorContext<TControl>(() => AssociatedObject,
                Application.Current.Dispatcher); //Application is not null at this point.
            RegisterForContextEvents(_behaviorContext);
        }

        // Runs on every change: a non-null control is hooked up, a null one is unhooked.
        _behaviorContext?.Changed();
    }

    private void RegisterForContextEvents(BehaviorContext<TControl> behaviorContext)
    {
        // Removing first keeps each handler subscribed only once if this runs again.
        UnRegisterFromContextEvents(behaviorContext);
        behaviorContext.FirstHookUp += HandleOnFirstHookUp;
        behaviorContext.RequestRegisterForEvents += HandleRegisterForEvents;
        behaviorContext.RequestUnRegisterFromEvents += HandleUnRegisterFromEvents;
    }

    private void UnRegisterFromContextEvents(BehaviorContext<TControl> behaviorContext)
    {
        behaviorContext.FirstHookUp -= HandleOnFirstHookUp;
        behaviorContext.RequestRegisterForEvents -= HandleRegisterForEvents;
        behaviorContext.RequestUnRegisterFromEvents -= HandleUnRegisterFromEvents;
    }

    protected virtual void OnFirstHookUp(TControl target)
    {
    }

    protected virtual void SubscribeForEvents(TControl control)
    {
    }

    /// <summary>
    /// Paired with SubscribeForEvents; called when the loading element unloads after setup.
    /// </summary>
    protected virtual void UnsubscribeFromEvents(TControl control)
    {
    }

    protected override bool AllowAttachInDesignMode => false;
}
