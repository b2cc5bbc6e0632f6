/*
 * Declares a factory that returns DevExpress interaction Behavior objects for grid control
 * settings, one method per behavior kind, which callers attach to a grid.
 */
using DevExpress.Mvvm.UI.Interactivity;

namespace CYLATRO.Wawi.Style.Behaviors.GridControl
{
    public interface IGridControlSettingsBehaviorFactory
    {
        Behavior CreateCellValueValidationBehavior();
        Behavior CreateDataRefreshingBehavior();
        Behavior CreateEditCellInterceptionBehavior();
        Behavior CreateShowLoadingIndicatorOnBusyBehavior();
        Behavior CreateColumnGenerationBehavior();
        Behavior CreateSelectionBehavior();
        Behavior CreateDateTimeDescendingSortDirectionBehavior();
        Behavior CreateGridCopyPasteBehavior();
        Behavior CreateGridTotalSummaryBehavior();
    }
}
