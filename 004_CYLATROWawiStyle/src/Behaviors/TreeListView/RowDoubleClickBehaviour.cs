/*
 * Runs a bound ICommand when a row of a DevExpress TreeListView is double-clicked, and can ignore
 * double clicks on a node's expand button. The command gets a null parameter, and CanExecute is
 * not consulted.
 */
using CYLATRO.Wawi.Style.Behaviors;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;

namespace CYLATRO.Wawi.Style.Behaviors.TreeListView
{
    public sealed class RowDoubleClickBehaviour : BehaviorBase<DevExpress.Xpf.Grid.TreeListView>
	{
		public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(nameof(Command), typeof(ICommand), typeof(RowDoubleClickBehaviour), new FrameworkPropertyMetadata(null));
		/// <summary>
		/// Defaults to true, so double clicks on expand buttons are ignored unless this is turned
		/// off.
		/// </summary>
		public static readonly DependencyProperty OmitExpandButtonClickProperty = DependencyProperty.Register(nameof(OmitExpandButtonClick), typeof(bool), typeof(RowDoubleClickBehaviour), new FrameworkPropertyMetadata(true));

        protected override void SubscribeForEvents(DevExpress.Xpf.Grid.TreeListView control)
		{
			base.SubscribeForEvents(control);
			control.RowDoubleClick -= HandleRowDoubleClick;
			control.RowDoubleClick += HandleRowDoubleClick;
		}

        protected override void UnsubscribeFromEvents(DevExpress.Xpf.Grid.TreeListView control)
		{
			base.UnsubscribeFromEvents(control);
			control.RowDoubleClick -= HandleRowDoubleClick;
		}

		private void HandleRowDoubleClick(object sender, RowDoubleClickEventArgs e)
		{
			// With no Command bound, double clicks are simply ignored.
			if (Command != null && AllowExecution(e))
			{
				Command.Execute(null);
			}
		}

		private bool AllowExecution(RowDoubleClickEventArgs args)
		{
			object info = args.HitInfo;
			// Needs a TreeListViewHitInfo. It returns true outside rows, and inside a row unless
			// the click hit the expand button while OmitExpandButtonClick is true. For example,
			// InRow true and InNodeExpandButton true with the default true gives false.
			return info is DevExpress.Xpf.Grid.TreeList.TreeListViewHitInfo hit
				&& (!hit.InRow || (!hit.InNodeExpandButton || !OmitExpandButtonClick));
		}

		public ICommand Command
		{
			get { return (ICommand)GetValue(CommandProperty); }
			set { SetValue(CommandProperty, value); }
		}

		public bool OmitExpandButtonClick
		{
			get { return (bool)GetValue(OmitExpandButtonClickProperty); }
			set { SetValue(OmitExpandButtonClickProperty, value); }
		}
	}
}
