/*
 * Stops top-level nodes of a DevExpress TreeListView from collapsing by vetoing NodeCollapsing at
 * level 0; deeper nodes collapse normally.
 */
using CYLATRO.Wawi.Style.Behaviors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;

namespace CYLATRO.Wawi.Style.Behaviors.TreeListView
{
	public sealed class RootNodeAlwaysExpandedBehavior : BehaviorBase<DevExpress.Xpf.Grid.TreeListView>
	{
		private void NodeCollapsing(object sender, TreeListNodeAllowEventArgs e)
		{
			// For example, collapsing a child at level 1 passes through with Allow left unchanged.
			if (e.Node.ActualLevel == 0)
			{
				e.Allow = false;
			}
		}

		protected override void SubscribeForEvents(DevExpress.Xpf.Grid.TreeListView control)
		{
			base.SubscribeForEvents(control);
			control.NodeCollapsing += (NodeCollapsing);
		}

		protected override void UnsubscribeFromEvents(DevExpress.Xpf.Grid.TreeListView control)
		{
			base.UnsubscribeFromEvents(control);
			control.NodeCollapsing -= (NodeCollapsing);
		}
	}
}
