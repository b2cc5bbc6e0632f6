/*
 * Declares a factory that returns DevExpress Behavior objects for tree list view settings, one
 * method per behavior kind. Some kinds share names with the table view factory.
 */
using DevExpress.Mvvm.UI.Interactivity;

namespace CYLATRO.Wawi.Style.Behaviors.TreeListView
{
    public interface ITreeListViewSettingsBehaviorFactory
    {
        Behavior CreateTreeListViewAutoExpandSelectedNodeBehavior();
        Behavior CreateTreeListViewAutoExpandNodeBehavior();
        Behavior CreateTreeViewExpansionBehavior();
        Behavior CreateCopyRowToClipboardBehavior();
        Behavior CreateActivateListExportBehavior();
        Behavior CreateDoubleClickToEditBehavior();
    }
}
