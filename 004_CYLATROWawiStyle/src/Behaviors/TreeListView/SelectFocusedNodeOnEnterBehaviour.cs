/*
 * Makes Return in a DevExpress TreeListView select only the focused node: the data control's
 * selection is cleared, the focused row handle is selected, and the key is marked handled. With no
 * focused node, the key passes on untouched.
 */
using CYLATRO.Wawi.Style.Behaviors;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;

namespace CYLATRO.Wawi.Style.Behaviors.TreeListView
{
	public sealed class SelectFocusedNodeOnEnterBehaviour : BehaviorBase<DevExpress.Xpf.Grid.TreeListView>
	{
		private void HandleControlKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				TreeListNode focusedNode = AssociatedObject.FocusedNode;
				if (focusedNode != null)
				{
					this.AssociatedObject.DataControl.UnselectAll();
					this.AssociatedObject.DataControl.SelectItem(focusedNode.RowHandle);
					e.Handled = true;
				}
			}
		}

		protected override void SubscribeForEvents(DevExpress.Xpf.Grid.TreeListView control)
		{
			base.SubscribeForEvents(control);
			// Removing first keeps a single subscription if SubscribeForEvents runs again.
			control.KeyDown -= HandleControlKeyDown;
			control.KeyDown += HandleControlKeyDown;
		}

		protected override void UnsubscribeFromEvents(DevExpress.Xpf.Grid.TreeListView control)
		{
			base.UnsubscribeFromEvents(control);
			control.KeyDown -= HandleControlKeyDown;
		}
	}
}
