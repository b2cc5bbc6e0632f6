/*
 * Lets a behavior react when its control's DataContext of type TDataContext appears or goes away.
 * The constructor builds an observer and subscribes to its attached and detached events.
 * SubscribeForEvents subscribes again and then hands the control to the observer.
 * UnsubscribeFromEvents detaches the control before dropping the subscriptions, so the final
 * detach still reaches OnDataContextDetached. Subclasses implement the two abstract hooks and read
 * the current context through AssociatedDataContext.
 */
using System.Windows;

namespace CYLATRO.Wawi.Style.Behaviors
{
	public abstract class BehaviorWithDataContextBase<TControl, TDataContext> : BehaviorBase<TControl> where TControl : FrameworkElement where TDataContext : class
	{
		protected readonly ControlDataContextObserver<TControl, TDataContext> DataContextObserver;

		protected BehaviorWithDataContextBase()
		{
			this.DataContextObserver = new ControlDataContextObserver<TControl, TDataContext>();
			this.StartObserveContext();
		}

		private void StartObserveContext()
		{
			// Removing first keeps the handlers from being added twice, since both the constructor
			// and every SubscribeForEvents call come through here.
			this.EndObserveContext();
			this.DataContextObserver.DataContextAttached += this.HandleDataContextAttached;
			this.DataContextObserver.DataContextDetached += this.HandleDataContextDetached;
		}

		private void EndObserveContext()
		{
			this.DataContextObserver.DataContextAttached -= this.HandleDataContextAttached;
			this.DataContextObserver.DataContextDetached -= this.HandleDataContextDetached;
		}

		private void HandleDataContextDetached(object sender, DataContextEventArgs<TDataContext> e)
		{
			this.OnDataContextDetached(e.Datacontext);
		}

		private void HandleDataContextAttached(object sender, DataContextEventArgs<TDataContext> e)
		{
			this.OnDataContextAttached(e.Datacontext);
		}

		protected override void UnsubscribeFromEvents(TControl control)
		{
			base.UnsubscribeFromEvents(control);
			this.DataContextObserver.DetachControl(control);
			this.EndObserveContext();
		}

		protected override void SubscribeForEvents(TControl control)
		{
			base.SubscribeForEvents(control);
			// Subscribing before AttachControl lets the attached event raised for an already-set
			// DataContext reach OnDataContextAttached.
			this.StartObserveContext();
			this.DataContextObserver.AttachControl(control);
		}

		protected TDataContext AssociatedDataContext => this.DataContextObserver.AssociatedDataContext;

		protected abstract void OnDataContextAttached(TDataContext attachedContext);

		protected abstract void OnDataContextDetached(TDataContext detachedContext);
	}
}
