/*
 * Declares a factory that returns DevExpress Behavior objects for table view settings, one method
 * per behavior kind.
 */
using DevExpress.Mvvm.UI.Interactivity;

namespace CYLATRO.Wawi.Style.Behaviors.TableView
{
    public interface ITableViewSettingsBehaviorFactory
    {
        Behavior CreateActivateListExportBehavior();
        Behavior CreateDeactivateGroupingMenuBehavior();
        Behavior CreateCopyRowToClipboardBehavior();
        Behavior CreateDoubleClickToEditBehavior();
    }
}
