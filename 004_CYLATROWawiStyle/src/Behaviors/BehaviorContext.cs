using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Threading;
using CYLATRO.Shared.Extensions;
using CYLATRO.WPF.Extensions;

namespace CYLATRO.Wawi.Style.Behaviors;

/// <summary>
/// Tracks the load state of the element hosting a behaviour and raises register and unregister
/// requests as it loads and unloads, so a control that is unloaded and reloaded gets its
/// subscriptions back. The _isSetup flag keeps register and unregister requests paired.
/// </summary>
public sealed class BehaviorContext<TControl> : IDisposable where TControl : DependencyObject
{
    private readonly Dispatcher _dispatcher;
    private readonly Func<TControl> _getAssociatedControl;
    private bool _isHookedUp;
    private bool _isSetup;

    /// <summary>
    ///     We are using a WeakRef, so our logic handling event subscription/unsubscription can deal with possible recreation
    ///     of the associated object.
    ///     In such a case the associated object can't be retrieved via the desired Action, since the original AssociatedObject
    ///     at Behavior.OnDetaching is already NULL .. but we don't want to know about that in our controller.
    /// </summary>
    private WeakReference<TControl>? _weakTarget;

    public BehaviorContext([NotNull] Func<TControl> getAssociatedControl, [NotNull] Dispatcher dispatcher)
    {
        dispatcher.ArgumentNotNull(nameof(dispatcher));
        _getAssociatedControl = getAssociatedControl;
        _dispatcher = dispatcher;
    }

    public void Changed()
    {
        TControl? target = GetTarget();
        if (target != null)
        {
            HookupBehavior(target);
            return;
        }

        UnHookupBehavior();
    }

    private void HandleTargetUnloaded(object sender, RoutedEventArgs e)
    {
        if (_dispatcher.IsShuttingDown())
        {
            /*  due to a multi-threading issue from DevEx.Mvvm we need to handle this context case here. */
            return;
        }

        TControl? target = GetTarget();
        FrameworkElement loadingComponent = GetLoadingComponent(target);
        // Swaps the handlers, listening for the next Loaded instead of Unloaded, so each load and
        // unload cycle raises exactly one matching request.
        loadingComponent.Unloaded -= HandleTargetUnloaded;

        RegisterForLoad(loadingComponent);

        if (target != null)
        {
            CleanupBehavior(target);
        }
    }

    private void RegisterForUnload(FrameworkElement loadingComponent)
    {
        if (_dispatcher.IsShuttingDown())
        {
            /*  due to a multi-threading issue from DevEx.Mvvm we need to handle this context case here. */
            return;
        }

        loadingComponent.Unloaded -= HandleTargetUnloaded;
        loadingComponent.Unloaded += HandleTargetUnloaded;
    }

    private void SetupBehavior(TControl control)
    {
        // _isSetup keeps repeated Loaded events from raising duplicate register requests.
        if (_isSetup || _dispatcher.IsShuttingDown())
        {
            return;
        }

        _isSetup = true;
        RaiseRequestRegisterForEvents(control);
    }

    private void CleanupBehavior(TControl control)
    {
        if (!_isSetup)
        {
            return;
        }

        _isSetup = false;
        RaiseRequestUnRegisterFromEvents(control);
    }

    private TControl? GetTarget()
    {
        TControl? target;
        // A live weak reference takes priority over the delegate, whose AssociatedObject may
        // already be null during detach.
        if (_weakTarget == null || !_weakTarget.TryGetTarget(out target))
        {
            target = _getAssociatedControl();
        }

        return target;
    }

    private void HookupBehavior(TControl? target)
    {
        // Only the first Changed with a target hooks up; UnHookupBehavior only clears the flag and
        // leaves the load and unload handlers in place.
        if (_isHookedUp)
        {
            return;
        }

        _isHookedUp = true;

        //the weak reference is here to ensure that the control currently e.g. is not recreated.
        TControl targetControl = target ?? GetTarget()!;
        _weakTarget = new WeakReference<TControl>(targetControl);
        FrameworkElement loadingComponent = GetLoadingComponent(targetControl);
        // Listens for both events, because the element may already be loaded, in which case no
        // further Loaded arrives until it is reloaded.
        RegisterForLoad(loadingComponent);
        RegisterForUnload(loadingComponent);

        RaiseFirstHookUp(new BehaviorChangedEventArgs<TControl>(targetControl));

        if (loadingComponent.IsLoaded)
        {
            SetupBehavior(targetControl);
        }
    }

    private void RaiseFirstHookUp(BehaviorChangedEventArgs<TControl> e)
    {
        FirstHookUp?.Invoke(this, e);
    }

    /// <summary>
    ///     We are caring about fe-characteristics of Gridcontrols/Visual-Tree elements etc ... so Loading Behaviors can be
    ///     used in Flyouts, etc.
    /// </summary>
    private FrameworkElement GetLoadingComponent([NotNull] TControl associatedObject)
    {
        associatedObject.ArgumentNotNull(nameof(associatedObject));

        return associatedObject switch
        {
            FrameworkElement frameworkElement => frameworkElement,
            DevExpress.Xpf.Grid.DataViewBase dataViewBase => dataViewBase.DataControl,
            _ => associatedObject.TryFindParent<FrameworkElement>() ?? throw new NotSupportedException(
                "You attached a behavior to a not supported visual Tree Element. This will lead to bugs in Remotedesktop or using Flyout Situations."),
        };
    }

    private void RegisterForLoad(FrameworkElement loadingComponent)
    {
        if (_dispatcher.IsShuttingDown())
        {
            /*  due to a multi-threading issue from DevEx.Mvvm we need to handle this context case here. */
            return;
        }

        // Removing the handler before adding it keeps a single subscription no matter how many
        // times this is called.
        loadingComponent.Loaded -= HandleTargetLoaded;
        loadingComponent.Loaded += HandleTargetLoaded;
    }

    private void UnHookupBehavior()
    {
        if (!_isHookedUp)
        {
            return;
        }

        _isHookedUp = false;
    }

    private void HandleTargetLoaded(object sender, RoutedEventArgs e)
    {
        if (_dispatcher.IsShuttingDown())
        {
            /*  due to a multi-threading issue from DevEx.Mvvm we need to handle this context case here. */
            return;
        }

        TControl? target = GetTarget();
        FrameworkElement loadingComponent = GetLoadingComponent(target);
        loadingComponent.Loaded -= HandleTargetLoaded;

        RegisterForUnload(loadingComponent);

        if (target != null)
        {
            SetupBehavior(target);
        }
    }

    public event EventHandler<BehaviorChangedEventArgs<TControl>>? RequestRegisterForEvents;

    private void RaiseRequestUnRegisterFromEvents(TControl control)
    {
        RequestUnRegisterFromEvents?.Invoke(this, new BehaviorChangedEventArgs<TControl>(control));
    }

    public event EventHandler<BehaviorChangedEventArgs<TControl>>? RequestUnRegisterFromEvents;

    private void RaiseRequestRegisterForEvents(TControl control)
    {
        RequestRegisterForEvents?.Invoke(this, new BehaviorChangedEventArgs<TControl>(control));
    }

    public event EventHandler<BehaviorChangedEventArgs<TControl>>? FirstHookUp;

    public void Dispose()
    {
        // Throws if the target has already been collected and the delegate returns null;
        // GetLoadingComponent rejects null.
        FrameworkElement loadingComponent = GetLoadingComponent(GetTarget());
        loadingComponent.Loaded -= HandleTargetLoaded;
        loadingComponent.Unloaded -= HandleTargetUnloaded;
    }
}
