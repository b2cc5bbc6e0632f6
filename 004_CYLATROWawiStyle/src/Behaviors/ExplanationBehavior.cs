/*
 * Shows a DevExpress flyout holding MessageContent next to the target element whenever WPF would
 * open the element's tooltip, and takes the tooltip's place. On first hook-up an implicit ToolTip
 * style collapses every tooltip under the element. The element also gets a tooltip value and may
 * show it while disabled. A flyout is then placed in the nearest parent Panel; one already there
 * under the shared name is reused, so several behaviors in one panel share it. The tooltip opening
 * and closing handlers open and close that flyout.
 */
using DevExpress.Xpf.Editors.Flyout;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using CYLATRO.WPF.Extensions;

namespace CYLATRO.Wawi.Style.Behaviors
{
	public sealed class ExplanationBehavior : BehaviorBase<FrameworkElement>
	{
		public static readonly DependencyProperty MessageContentProperty
			= DependencyProperty.Register(nameof(MessageContent), typeof(object), typeof(ExplanationBehavior), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty ShowOnParentIsDisabledProperty
			= DependencyProperty.Register(nameof(ShowOnParentIsDisabled), typeof(bool), typeof(ExplanationBehavior), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty PlacementProperty
			= DependencyProperty.Register(nameof(Placement), typeof(FlyoutPlacement), typeof(ExplanationBehavior), new FrameworkPropertyMetadata(FlyoutPlacement.Bottom));

		/// <summary>
		/// A single Style instance is shared by every behavior; as the implicit ToolTip style it
		/// collapses the tooltip, so only the flyout shows.
		/// </summary>
		private static readonly System.Windows.Style NoToolTipStyle = CreateNoToolTipStyle();

		private const string DisabledExplanationMessageHostName = "DisabledMessageControl";

		private FlyoutControl _messageContainer;

		private static System.Windows.Style CreateNoToolTipStyle()
		{
			return new System.Windows.Style(typeof(ToolTip)) { Setters = { new Setter(UIElement.VisibilityProperty, Visibility.Collapsed) } };
		}

		protected override void OnFirstHookUp(FrameworkElement target)
		{
			base.OnFirstHookUp(target);
			this.EnsureFlyoutTooltipsDisplay();
			FindOrCreateFlyoutContainer();
		}

		private void FindOrCreateFlyoutContainer()
		{
							// Looks for a flyout with the shared name among the children of the
							// nearest Panel ancestor; if none is found, a new one is added to that
							// panel.
							Panel parent = AssociatedObject.TryFindParent<Panel>();
			FlyoutControl  existingControl = parent.FindChildren<FlyoutControl>(false).FirstOrDefault(ct => ct.Name == DisabledExplanationMessageHostName);
			if(existingControl == null)
			{
				// Reading MessageContainer creates the flyout lazily and stores it in
				// _messageContainer before it is added.
				parent.Children.Add(MessageContainer);
			}
			else
			{
				_messageContainer = existingControl;
			}
		}

		private void EnsureFlyoutTooltipsDisplay()
		{
			if (AssociatedObject.Resources.Contains(typeof(ToolTip)))
			{
				AssociatedObject.Resources[typeof(ToolTip)] = NoToolTipStyle;
			}
			else
			{
				AssociatedObject.Resources.Add(typeof(ToolTip), NoToolTipStyle);
			}

			// A non-null ToolTip is needed for ToolTipService to raise the opening and closing
			// events used here, while the collapsed style keeps that tooltip invisible.
			AssociatedObject.ToolTip = string.Empty;
			// Lets the opening event fire while the element is disabled, which the disabled case
			// in OnTooltipOpening needs.
			ToolTipService.SetShowOnDisabled(AssociatedObject, true);
		}

		private void OnToolTipClosing(object sender, ToolTipEventArgs e)
		{
			HideMessageContainer();
		}

		private void OnTooltipOpening(object sender, ToolTipEventArgs e)
		{
			// XOR shows the flyout when the element is enabled and ShowOnParentIsDisabled is
			// false, or disabled and it is true. For example, disabled with the default false
			// gives false ^ false = false, so nothing opens.
			if (AssociatedObject.IsEnabled ^ ShowOnParentIsDisabled)
			{
				ShowMessageContainer();
			}
		}

		private FlyoutControl CreateNewMessageContainer()
		{
			FlyoutControl newControl = new FlyoutControl() { Name = DisabledExplanationMessageHostName };
			newControl.StaysOpen = false;
			return newControl;
		}

		private void HideMessageContainer()
		{
			if (MessageContainer != null)
			{
				MessageContainer.IsOpen = false;
			}
		}

		private void ShowMessageContainer()
		{
			FlyoutControl control = MessageContainer;
			// Closing first, then setting target, settings and content, makes a shared flyout
			// reopen at this element even when another behavior left it open.
			control.IsOpen = false;
			control.PlacementTarget = AssociatedObject;
			control.Settings = new FlyoutSettings() { ShowIndicator = true, IndicatorHorizontalAlignment = HorizontalAlignment.Center, IndicatorVerticalAlignment = VerticalAlignment.Center, IndicatorTarget = AssociatedObject, Placement = this.Placement };
			control.Content = MessageContent;
			control.IsOpen = true;
		}

		protected override void SubscribeForEvents(FrameworkElement control)
		{
			base.SubscribeForEvents(control);
			// Removing both handlers before adding them keeps a single copy if SubscribeForEvents
			// runs again; new delegates over the same instance method compare equal, so the
			// removal matches.
			ToolTipService.RemoveToolTipClosingHandler(this.AssociatedObject, new ToolTipEventHandler(this.OnToolTipClosing));
			ToolTipService.RemoveToolTipOpeningHandler(this.AssociatedObject, new ToolTipEventHandler(this.OnTooltipOpening));
			ToolTipService.AddToolTipOpeningHandler(this.AssociatedObject, new ToolTipEventHandler(this.OnTooltipOpening));
			ToolTipService.AddToolTipClosingHandler(this.AssociatedObject, new ToolTipEventHandler(this.OnToolTipClosing));
		}

		protected override void UnsubscribeFromEvents(FrameworkElement control)
		{
			base.UnsubscribeFromEvents(control);
			ToolTipService.RemoveToolTipClosingHandler(this.AssociatedObject, new ToolTipEventHandler(this.OnToolTipClosing));
			ToolTipService.RemoveToolTipOpeningHandler(this.AssociatedObject, new ToolTipEventHandler(this.OnTooltipOpening));
		}

		public object MessageContent
		{
			get { return GetValue(MessageContentProperty); }
			set { SetValue(MessageContentProperty, value); }
		}

		public FlyoutPlacement Placement
		{
			get { return (FlyoutPlacement)GetValue(PlacementProperty); }
			set { SetValue(PlacementProperty, value); }
		}

		public bool ShowOnParentIsDisabled
		{
			get { return (bool)GetValue(ShowOnParentIsDisabledProperty); }
			set { SetValue(ShowOnParentIsDisabledProperty, value); }
		}

		private FlyoutControl MessageContainer
		{
			// Creates the named flyout on first read, unless FindOrCreateFlyoutContainer already
			// set the field to a flyout found in the panel.
			get { return _messageContainer ?? (_messageContainer = CreateNewMessageContainer()); }
			set { _messageContainer = value; }
		}
	}
}
