/*
 * Makes a DevExpress TextEdit look like inactive inplace text until it is pressed, then turns it
 * into a full editor and selects all its text. A mouse press switches to Standalone mode and
 * focuses the edit. Gaining focus selects all and sets a flag so the following mouse-up selects
 * all once more. When keyboard focus leaves the edit and all its children, the edit returns to
 * InplaceInactive.
 */
using System.Windows;
using DevExpress.Xpf.Editors;
using CYLATRO.Shared.Threading;
using Input = System.Windows.Input;

namespace CYLATRO.Wawi.Style.Behaviors.TextEdit
{
    public sealed class InplaceEditModeBehavior : BehaviorBase<DevExpress.Xpf.Editors.TextEdit>
	{
		/// <summary>
		/// Set on focus and cleared by the first mouse-up after it, so only that one mouse-up
		/// selects again.
		/// </summary>
		private bool _shouldRestoreSelectAll;

		protected override void OnFirstHookUp(DevExpress.Xpf.Editors.TextEdit control)
        {
            base.OnFirstHookUp(control);
			// Starts inactive; only a mouse press, handled below, makes the edit editable.
			control.EditMode = EditMode.InplaceInactive;
        }

		protected override void SubscribeForEvents(DevExpress.Xpf.Editors.TextEdit control)
		{
			base.SubscribeForEvents(control);
			AddHandlers(control);
		}

		private void AddHandlers(DevExpress.Xpf.Editors.TextEdit control)
		{
			// GotFocus and the mouse events go through WeakEventManager, while
			// IsKeyboardFocusWithinChanged uses a plain subscription that RemoveHandlers undoes
			// with a matching -=.
			WeakEventManager<DevExpress.Xpf.Editors.TextEdit, RoutedEventArgs>.AddHandler(control, nameof(control.GotFocus), this.HandleGotFocus);
			WeakEventManager<DevExpress.Xpf.Editors.TextEdit, Input.MouseButtonEventArgs>.AddHandler(control, nameof(control.PreviewMouseUp), this.HandlePreviewMouseUp);
			this.AssociatedObject.IsKeyboardFocusWithinChanged += (HandleIsKeyboardFocusWithinChanged);
			WeakEventManager<DevExpress.Xpf.Editors.TextEdit, Input.MouseButtonEventArgs>.AddHandler(control, nameof(control.PreviewMouseDown), this.HandlePreviewMouseDown);
		}

		private void RemoveHandlers(DevExpress.Xpf.Editors.TextEdit control)
		{
			WeakEventManager<DevExpress.Xpf.Editors.TextEdit, RoutedEventArgs>.RemoveHandler(control, nameof(control.GotFocus), this.HandleGotFocus);
			WeakEventManager<DevExpress.Xpf.Editors.TextEdit, Input.MouseButtonEventArgs>.RemoveHandler(control, nameof(control.PreviewMouseUp), this.HandlePreviewMouseUp);
			this.AssociatedObject.IsKeyboardFocusWithinChanged -= (HandleIsKeyboardFocusWithinChanged);
			WeakEventManager<DevExpress.Xpf.Editors.TextEdit, Input.MouseButtonEventArgs>.RemoveHandler(control, nameof(control.PreviewMouseDown), this.HandlePreviewMouseDown);
		}
		protected override void UnsubscribeFromEvents(DevExpress.Xpf.Editors.TextEdit control)
		{
			base.UnsubscribeFromEvents(control);
			RemoveHandlers(control);
		}

		private void SelectAll()
		{
			ExecuteAction.OnUIThread(() => AssociatedObject.SelectAll());
		}

		private void HandlePreviewMouseUp(object sender, Input.MouseButtonEventArgs e)
		{
			if(_shouldRestoreSelectAll)
			{
				_shouldRestoreSelectAll = false;
				SelectAll();
			}
		}

		private void HandleGotFocus(object sender, RoutedEventArgs e)
		{
			SelectAll();
			_shouldRestoreSelectAll = true;
		}

		private void HandleIsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			DevExpress.Xpf.Editors.TextEdit ControlWithFocus = (DevExpress.Xpf.Editors.TextEdit)sender;
			// Only the change to false is handled; entering edit mode is left to the mouse-down
			// handler.
			if (!(bool)e.NewValue)
			{
			ControlWithFocus.EditMode = EditMode.InplaceInactive;
			}
		}

		private void HandlePreviewMouseDown(object sender, Input.MouseButtonEventArgs e)
		{
			DevExpress.Xpf.Editors.TextEdit textEdit = (DevExpress.Xpf.Editors.TextEdit)sender;
			// Switching to Standalone before Focus means the editor is already editable when
			// HandleGotFocus selects its text.
			textEdit.EditMode = EditMode.Standalone;
			textEdit.Focus();
		}
	}
}
