/*
 * Sets where a ComboBoxEdit's drop-down popup appears. Each time PopupOpened fires, the handler
 * fetches the popup and sets its Placement to the direction fixed at construction. The handler is
 * added through WeakEventManager when the behavior subscribes and removed when it unsubscribes, so
 * the control keeps only a weak reference to this behavior.
 */
namespace CYLATRO.Wawi.Style.Behaviors.ComboBoxEdit;

using System.Windows;
using System.Windows.Controls.Primitives;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;

public sealed class PopupDirectionBehavior : BehaviorBase<ComboBoxEdit>
{
    /// <summary>
    /// Fixed for the life of the instance, so a different direction needs a new behavior.
    /// </summary>
    private readonly PlacementMode _popupDirection;

    public PopupDirectionBehavior(PlacementMode popupDirection)
    {
        _popupDirection = popupDirection;
    }

    protected override void OnFirstHookUp(ComboBoxEdit control)
    {
        base.OnFirstHookUp(control);
    }

    protected override void SubscribeForEvents(ComboBoxEdit control)
    {
        base.SubscribeForEvents(control);
        AddHandlers(control);
    }

    private void AddHandlers(ComboBoxEdit control)
    {
        WeakEventManager<ComboBoxEdit, RoutedEventArgs>.AddHandler(control, "PopupOpened",
            HandlePopupOpened);
    }

    /// <summary>
    /// The sender is cast back to ComboBoxEdit because the weak event manager passes it as object.
    /// Placement is written again on every opening, after the popup already exists.
    /// </summary>
    private void HandlePopupOpened(object sender, RoutedEventArgs e)
    {
        var popup = PopupBaseEditHelper.GetPopup((ComboBoxEdit)sender);
        popup.Placement = _popupDirection;
    }

    private void RemoveHandlers(ComboBoxEdit control)
    {
        WeakEventManager<ComboBoxEdit, RoutedEventArgs>.RemoveHandler(control, "PopupOpened",
            HandlePopupOpened);
    }

    protected override void UnsubscribeFromEvents(ComboBoxEdit control)
    {
        base.UnsubscribeFromEvents(control);
        RemoveHandlers(control);
    }
}
