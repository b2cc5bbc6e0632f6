#nullable enable
namespace CYLATRO.Wawi.Style.Behaviors.TableView
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using DevExpress.Xpf.Controls;
    using DevExpress.Xpf.Editors.Flyout;
    using DevExpress.Xpf.Grid;
    using Extensions;


    /// <summary>
    /// Drag-drop manager for a GridControl that tracks a data context of type TDataContext and only
    /// registers grid events while the hosting element is loaded.
    /// </summary>
    public abstract class DragDropManagerWithDataContextBase<TDataContext> : GridDragDropManager where TDataContext : class
    {
        // Attached Observer to observe TDataContext DataContext of a GridControl
        protected readonly ControlDataContextObserver<GridControl, TDataContext> DataContextObserver;


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DragDropManagerWithDataContextBase()
        {
            DataContextObserver = new ControlDataContextObserver<GridControl, TDataContext>();
            DataContextObserver.DataContextAttached += DataContextObserver_DataContextAttached;
            DataContextObserver.DataContextDetached += DataContextObserver_DataContextDetached;
        }


        private void DataContextObserver_DataContextDetached(object sender, DataContextEventArgs<TDataContext> e)
        {
            OnDataContextDetached(e.Datacontext);
        }


        private void DataContextObserver_DataContextAttached(object sender, DataContextEventArgs<TDataContext> e)
        {
            OnDataContextAttached(e.Datacontext);
        }


        /// <summary>
        /// Indicates the Associated Elements DataContext is attached
        /// </summary>
        protected abstract void OnDataContextAttached(TDataContext attachedContext);


        /// <summary>
        /// Indicates the Associated Elements DataContext is detached
        /// </summary>
        protected abstract void OnDataContextDetached(TDataContext detachedContext);


        /// <summary>
        /// Gets the Associated DataContext
        /// </summary>
        protected TDataContext AssociatedDataContext => DataContextObserver.AssociatedDataContext;


        /// <summary>
        /// Called when the Association to the object is cleaned up or ready to be cleaned up
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OnCleanup()
        {
            // Detaching the observer raises DataContextDetached through the handler wired in the
            // constructor.
            DataContextObserver.DetachControl(GridControl);
        }


        /// <summary>
        /// Called when the Association to the object is fully setup
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void OnSetup()
        {
            DataContextObserver.AttachControl(GridControl);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void DataContextAttached(TDataContext attachedContext)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void DataContextDetached(TDataContext detachedContext)
        {
        }


        /// <summary>
        /// Called after the Control has been Initialized and Set controls are being set-up
        /// </summary>
        protected abstract void OnFirstHookUp();


        /// <summary>
        /// Called when Bound Property Changed
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected sealed override void OnChanged()
        {
            base.OnChanged();

            GridControl gridControl = GridControl;
            // A grid other than the one seen at the hookup counts as a new owner, so the earlier
            // registration is released first.
            if (!ReferenceEquals(gridControl, null) && _registeredGridControl != null && _registeredGridControl.TryGetTarget(out var registeredGrid) && !ReferenceEquals(registeredGrid, gridControl))
            {
                OnOwningElementUnregistered();
            }

            if (!ReferenceEquals(gridControl, null))
            {
                OnOwningElementRegistered(gridControl);
            }
            else
            {
                OnOwningElementUnregistered();
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOwningElementRegistered(GridControl gridControl)
        {
            // Hookup runs at most once until the owner is unregistered, so Loaded and
            // OnFirstHookUp are not hooked twice.
            if (_isFirstHookUp)
            {
                return;
            }

            _isFirstHookUp = true;
            // The grid is held weakly so this manager does not keep it alive.
            _registeredGridControl = new WeakReference<GridControl>(gridControl);

            var hookedElement = GetEventHookedElement(gridControl);
            if (hookedElement != null)
            {
                // Removing before adding keeps a single Loaded subscription if this runs again
                // after an unregister.
                WeakEventManager<FrameworkElement, RoutedEventArgs>.RemoveHandler(hookedElement, "Loaded", Loaded);
                WeakEventManager<FrameworkElement, RoutedEventArgs>.AddHandler(hookedElement, "Loaded", Loaded);
                // The element may already be loaded, so Unloaded is hooked now and not only from
                // Loaded.
                AddUnloadedHookIfNotHooked(hookedElement);
            }

            OnFirstHookUp();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOwningElementUnregistered()
        {
            if (!_isFirstHookUp)
            {
                return;
            }

            // The Loaded and Unloaded hooks are not removed here; the next registration relies on
            // the remove-then-add to avoid duplicates.
            _isFirstHookUp = false;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Loaded(object sender, RoutedEventArgs e)
        {
            // The host is looked up again because the grid may have been moved into another flyout
            // or wizard since hookup.
            var hostedElement = GetEventHookedElement(GridControl);
            if (hostedElement != null && AssociatedObject != null)
            {
                AddUnloadedHookIfNotHooked(hostedElement);
                OnHandlerRegistered();
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddUnloadedHookIfNotHooked(FrameworkElement hostedElement)
        {
            // Unsubscribing first makes this idempotent, so Loaded firing repeatedly adds only one
            // handler.
            hostedElement.Unloaded -= HostedElement_Unloaded;
            hostedElement.Unloaded += HostedElement_Unloaded;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HostedElement_Unloaded(object sender, RoutedEventArgs e)
        {
            var hostedElement = GetEventHookedElement(GridControl);
            if (hostedElement != null && AssociatedObject != null)
            {
                // Unloaded is dropped on each unload and added again by the next Loaded, so a view
                // that is reloaded registers again.
                hostedElement.Unloaded -= HostedElement_Unloaded;
                OnHandlerUnregistered();
            }
        }


        /// <summary>
        /// Returns an element that we can expect to have and receive events on
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual FrameworkElement GetEventHookedElement(GridControl associatedObject)
        {
            // The nearest FlyoutControl, otherwise the nearest Wizard, otherwise the grid itself,
            // because those containers load and unload as a whole.
            return (FrameworkElement?)associatedObject.TryFindParent<FlyoutControl>() ?? (FrameworkElement?)associatedObject.TryFindParent<Wizard>() ?? associatedObject;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnHandlerRegistered()
        {
            // Guards against Loaded firing more than once without an unload in between.
            if (_isHandlerRegistered)
            {
                return;
            }

            // The flag is set before calling out so that reentrant calls return early.
            _isHandlerRegistered = true;
            RegisterForEvents(GridControl);
            OnSetup();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnHandlerUnregistered()
        {
            if (!_isHandlerRegistered)
            {
                return;
            }

            // The flag is cleared first; UnregisterFromEvents runs before the observer detaches
            // the data context.
            _isHandlerRegistered = false;
            UnregisterFromEvents(GridControl);
            OnCleanup();
        }


        /// <summary>
        /// Registers the control for relevant events
        /// </summary>
        protected abstract void RegisterForEvents(GridControl control);


        /// <summary>
        /// Unregisters all relevant events on the specified grid control
        /// </summary>
        protected abstract void UnregisterFromEvents(GridControl control);


        // Fields
        bool _isFirstHookUp;            // Specifies whether the handlers are hooked up
        /// <summary>
        /// True between a registration on Loaded and the matching Unloaded.
        /// </summary>
        bool _isHandlerRegistered;
        WeakReference<GridControl>? _registeredGridControl;
    }
}
