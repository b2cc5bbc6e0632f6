/*
 * Tracks one control's DataContext and turns each change into detached and attached events that
 * carry only values of type TDataContext. AttachControl swaps in a control, hooks
 * DataContextChanged and announces the control's current context. DetachControl unhooks the
 * control and announces a detach. The private ResetDataContext raises detached for the old value
 * before attached for the new one. AssociatedDataContext holds the context last announced as
 * attached and is cleared when a context is detached; a DataContext of another type counts as
 * null.
 */
using CYLATRO.Shared.Extensions;
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace CYLATRO.Wawi.Style.Behaviors
{
	public sealed class ControlDataContextObserver<TControl, TDataContext> where TControl : FrameworkElement where TDataContext : class
    {
        private TControl _control;

        public event EventHandler<DataContextEventArgs<TDataContext>> DataContextDetached;

        public event EventHandler<DataContextEventArgs<TDataContext>> DataContextAttached;

        public void AttachControl(TControl control)
        {
            control.ArgumentNotNull("control");
            // Attaching the same control again returns early, so no second handler is added and no
            // repeated attached event is raised.
            if (object.Equals(_control, control))
            {
                return;
            }

            if (_control != null)
            {
                // When switching controls, the old control's context is detached before the new
                // control's context is announced.
                DetachControl(_control);
            }

            _control = control;
            StartWatch(control);
        }

        public void DetachControl(TControl control)
        {
            control.ArgumentNotNull("control");
            EndWatch(control);
            _control = default(TControl);
        }

        public TDataContext AssociatedDataContext { get; private set; }

        /// <summary>
        /// Does nothing when newContext is the same reference as the current context; otherwise it
        /// detaches the current context, if any, and attaches newContext, if not null, without
        /// touching the control.
        /// </summary>
        public void ResetDataContext(TDataContext newContext)
        {
            if (!object.ReferenceEquals(AssociatedDataContext, newContext))
            {
                ResetDataContext(AssociatedDataContext, newContext);
            }
        }

        private void StartWatch(TControl control)
        {
            control.ArgumentNotNull("control");
            // Removing before adding keeps a single subscription if StartWatch runs twice for the
            // same control.
            control.DataContextChanged -= HandleControlDataContextChanged;
            control.DataContextChanged += HandleControlDataContextChanged;
            // Passing null as the old value means only an attached event can be raised, and only
            // when the control already has a DataContext of type TDataContext.
            ResetDataContext(null, control.DataContext as TDataContext);
        }

        private void HandleControlDataContextChanged(object sender, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            EmitDataContext(sender);
        }

        private void EmitDataContext(object sender)
        {
            TDataContext oldContext = AssociatedDataContext;
            // A DataContext that is not a TDataContext becomes null here, so a change from a
            // TDataContext to a string raises only a detached event.
            TDataContext newContext = (sender as TControl).DataContext as TDataContext;
            ResetDataContext(oldContext, newContext);
        }

        private void EndWatch(TControl control)
        {
            control.ArgumentNotNull("control");
            control.DataContextChanged -= HandleControlDataContextChanged;
            // The detached event carries the control's current DataContext cast to TDataContext;
            // when that cast gives null, no event is raised.
            ResetDataContext(control.DataContext as TDataContext, null);
        }

        private void ResetDataContext(TDataContext oldContext, TDataContext newContext)
        {
            // Detached handlers run while AssociatedDataContext still holds the old value;
            // attached handlers see the new value already stored.
            if (oldContext != null)
            {
                RaiseDataContextDetached(oldContext);
                AssociatedDataContext = null;
            }

            if (newContext != null)
            {
                AssociatedDataContext = newContext;
                RaiseDataContextAttached(newContext);
            }
        }

        private void RaiseDataContextDetached(TDataContext detachedDataContext)
        {
            DataContextDetached?.Invoke(this, new DataContextEventArgs<TDataContext>(detachedDataContext));
        }

        private void RaiseDataContextAttached(TDataContext attachedDataContext)
        {
            DataContextAttached?.Invoke(this, new DataContextEventArgs<TDataContext>(attachedDataContext));
        }
    }
}
