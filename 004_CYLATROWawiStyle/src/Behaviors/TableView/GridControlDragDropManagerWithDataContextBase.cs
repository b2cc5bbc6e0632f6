/*
 * Base class for GridDragDropManager subclasses that need the grid's DataContext as a typed
 * object. On the first OnChanged it creates a BehaviorContext bound to the current GridControl and
 * the Dispatcher. The context raises first-hookup, register and unregister requests, which this
 * class turns into the virtual OnFirstHookUp, RegisterForEvents and UnRegisterFromEvents hooks.
 * The same requests attach and detach a ControlDataContextObserver, whose events reach
 * OnDataContextAttached and OnDataContextDetached. OnDetaching unhooks and disposes the context,
 * so a later OnChanged starts over with a new one.
 */
namespace CYLATRO.Wawi.Style.Behaviors.TableView;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

public abstract class GridControlDragDropManagerWithDataContextBase<TDataContext> : GridDragDropManager
    where TDataContext : class
{
    /// <summary>
    /// Null until the first OnChanged, and set back to null in OnDetaching.
    /// </summary>
    private BehaviorContext<GridControl> _behaviorContext;

    /// <summary>
    /// Set when an unregister has detached the observer and removed its handlers. The next register
    /// checks it to restore both.
    /// </summary>
    private bool _observerDetached;

    protected readonly ControlDataContextObserver<GridControl, TDataContext>
        DataContextObserver;

    protected GridControlDragDropManagerWithDataContextBase()
    {
        DataContextObserver = new ControlDataContextObserver<GridControl, TDataContext>();
        // The constructor adds these handlers; they are removed on unregister and added again on
        // the next register, so attach and detach calls keep reaching the subclass.
        DataContextObserver.DataContextAttached += HandleDataContextAttached;
        DataContextObserver.DataContextDetached += HandleDataContextDetached;
    }

    private void HandleDataContextDetached(object sender, DataContextEventArgs<TDataContext> e)
    {
        OnDataContextDetached(e.Datacontext);
    }

    private void HandleDataContextAttached(object sender, DataContextEventArgs<TDataContext> e)
    {
        OnDataContextAttached(e.Datacontext);
    }

    protected virtual void OnDataContextAttached(TDataContext attachedContext)
    {
    }

    protected virtual void OnDataContextDetached(TDataContext detachedContext)
    {
    }

    /// <summary>
    /// Sealed, so subclasses cannot override it; their setup goes through OnFirstHookUp and
    /// RegisterForEvents instead.
    /// </summary>
    protected sealed override void OnAttached()
    {
        base.OnAttached();
    }

    /// <summary>
    /// The observer is detached and its handlers removed before the subclass cleans up. The flag
    /// makes the next register request reattach the observer.
    /// </summary>
    private void HandleUnRegisterFromEvents(object sender, BehaviorChangedEventArgs<GridControl> e)
    {
        DataContextObserver.DetachControl(e.Control);
        DataContextObserver.DataContextAttached -= HandleDataContextAttached;
        DataContextObserver.DataContextDetached -= HandleDataContextDetached;
        _observerDetached = true;
        UnRegisterFromEvents(e.Control);
    }

    /// <summary>
    /// On the first register the flag is false, so attaching the observer is left to
    /// HandleOnFirstHookUp. After an unregister, the handlers are added back before AttachControl
    /// so the attach events reach the subclass.
    /// </summary>
    private void HandleRegisterForEvents(object sender, BehaviorChangedEventArgs<GridControl> e)
    {
        if (_observerDetached)
        {
            _observerDetached = false;
            DataContextObserver.DataContextAttached += HandleDataContextAttached;
            DataContextObserver.DataContextDetached += HandleDataContextDetached;
            DataContextObserver.AttachControl(e.Control);
        }

        RegisterForEvents(e.Control);
    }

    /// <summary>
    /// The subclass hook runs before the observer attaches, so at that point AssociatedDataContext
    /// still reflects any earlier state.
    /// </summary>
    private void HandleOnFirstHookUp(object sender, BehaviorChangedEventArgs<GridControl> e)
    {
        OnFirstHookUp(e.Control);
        DataContextObserver.AttachControl(e.Control);
    }

    protected sealed override void OnDetaching()
    {
        base.OnDetaching();
        if (_behaviorContext != null)
        {
            UnRegisterFromContextEvents(_behaviorContext);
            _behaviorContext.Dispose();
            _behaviorContext = null;
        }
    }

    /// <summary>
    /// The context is created lazily, only once, and every change is then forwarded to it.
    /// </summary>
    protected sealed override void OnChanged()
    {
        base.OnChanged();
        if (_behaviorContext == null)
        {
            // The lambda reads GridControl on each call, so the context always sees the grid that
            // is current at that moment.
            _behaviorContext = new BehaviorContext<GridControl>(() => GridControl, Dispatcher);
            RegisterForContextEvents(_behaviorContext);
        }

        _behaviorContext?.Changed();
    }

    /// <summary>
    /// Removing the handlers first means repeated calls never subscribe them twice.
    /// </summary>
    private void RegisterForContextEvents(BehaviorContext<GridControl> behaviorContext)
    {
        UnRegisterFromContextEvents(behaviorContext);
        behaviorContext.FirstHookUp += HandleOnFirstHookUp;
        behaviorContext.RequestRegisterForEvents += HandleRegisterForEvents;
        behaviorContext.RequestUnRegisterFromEvents += HandleUnRegisterFromEvents;
    }

    private void UnRegisterFromContextEvents(BehaviorContext<GridControl> behaviorContext)
    {
        behaviorContext.FirstHookUp -= HandleOnFirstHookUp;
        behaviorContext.RequestRegisterForEvents -= HandleRegisterForEvents;
        behaviorContext.RequestUnRegisterFromEvents -= HandleUnRegisterFromEvents;
    }

    protected virtual void OnFirstHookUp(GridControl target)
    {
    }

    protected virtual void RegisterForEvents(GridControl control)
    {
    }

    protected virtual void UnRegisterFromEvents(GridControl control)
    {
    }

    /// <summary>
    /// Comes from the observer, so it follows whatever the observer last attached or detached.
    /// </summary>
    protected TDataContext AssociatedDataContext => DataContextObserver.AssociatedDataContext;
}
