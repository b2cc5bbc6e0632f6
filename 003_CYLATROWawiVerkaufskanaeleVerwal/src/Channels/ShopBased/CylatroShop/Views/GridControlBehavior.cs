/*
 * Turns in-cell editing of a DevExpress grid into click toggles. When a TableView is about to show
 * an editor, the behavior cancels it, changes the row's ICheckboxShopViewModel itself and then
 * runs one of two bindable commands with that row. The handler is attached only if the grid's View
 * is a TableView at subscribe time, and it is detached under the same check.
 */
using System.Windows;
using DevExpress.Xpf.Grid;
using CYLATRO.Framework.UI.WPF.Behaviors;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.ViewData;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Views;

internal sealed class GridControlBehavior : BehaviorBase<GridControl>
{
    protected override void SubscribeForEvents(GridControl control)
    {
        base.SubscribeForEvents(control);
        if (control.View is TableView tableView)
        {
            tableView.ShowingEditor += ViewOnShowingEditor;
        }
    }

    private void ViewOnShowingEditor(object sender, ShowingEditorEventArgs e)
    {
        // Every editor is cancelled, so cells never enter edit mode; all changes go through the
        // code below.
        e.Cancel = true;

        // Every row must implement ICheckboxShopViewModel, since the direct cast throws for any
        // other row type.
        var viewModel = (ICheckboxShopViewModel)e.Row;
        // A click in any column other than IsDefault, Name included, toggles Selected. For
        // example, an unselected row becomes selected, and then SelectedChangedCommand runs with
        // it.
        if (e.Column.FieldName != "IsDefault")
        {
            viewModel.Selected = !viewModel.Selected;
            SelectedChangedCommand.Execute(viewModel);
        }
        else if (viewModel.Selected && !viewModel.IsDefault)
        {
            // IsDefault is only ever switched on, and only on a selected row that is not already
            // default. A click there on an unselected row or on the current default does nothing,
            // and this code clears no other row's flag.
            viewModel.IsDefault = true;
            DefaultChangedCommand.Execute(viewModel);
        }
    }

    protected override void UnsubscribeFromEvents(GridControl control)
    {
        base.UnsubscribeFromEvents(control);
        if (control.View is TableView tableView)
        {
            tableView.ShowingEditor -= ViewOnShowingEditor;
        }
    }

    #region Dependency Properties

#pragma warning disable MA0048
    /// <summary>
    /// Registered without metadata, so both commands stay null until something binds them.
    /// </summary>
    public static DependencyProperty DefaultChangedCommandProperty = DependencyProperty.Register("DefaultChangedCommand", typeof(System.Windows.Input.ICommand), typeof(GridControlBehavior));

    public static DependencyProperty SelectedChangedCommandProperty = DependencyProperty.Register("SelectedChangedCommand", typeof(System.Windows.Input.ICommand), typeof(GridControlBehavior));
#pragma warning restore MA0048

    #endregion

    #region Command properties

    public System.Windows.Input.ICommand DefaultChangedCommand
    {
        get
        {
            return (System.Windows.Input.ICommand)GetValue(DefaultChangedCommandProperty);
        }
        set
        {
            SetValue(DefaultChangedCommandProperty, value);
        }
    }

    public System.Windows.Input.ICommand SelectedChangedCommand
    {
        get
        {
            return (System.Windows.Input.ICommand)GetValue(SelectedChangedCommandProperty);
        }
        set
        {
            SetValue(SelectedChangedCommandProperty, value);
        }
    }

    #endregion
}
