/*
 * Turns cell clicks in a DevExpress table grid into checkbox toggles, so no editor ever opens.
 * When attached, the behavior hooks the TableView's ShowingEditor event and cancels every edit. It
 * then either flips the row's selection or marks the row as default, and passes the row to one of
 * two bindable commands. Rows are cast to ICheckboxShopViewModel.
 */
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using CYLATRO.Wawi.Style.Behaviors;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Behaviors;

internal sealed class GridControlBehavior : BehaviorBase<GridControl>
{
    public static DependencyProperty DefaultChangedCommandProperty =
        DependencyProperty.Register(nameof(DefaultChangedCommand), typeof(ICommand), typeof(GridControlBehavior));

    public static DependencyProperty SelectedChangedCommandProperty =
        DependencyProperty.Register(nameof(SelectedChangedCommand), typeof(ICommand), typeof(GridControlBehavior));

    public ICommand DefaultChangedCommand
    {
        get => (ICommand)GetValue(DefaultChangedCommandProperty);

        set => SetValue(DefaultChangedCommandProperty, value);
    }

    public ICommand SelectedChangedCommand
    {
        get => (ICommand)GetValue(SelectedChangedCommandProperty);

        set => SetValue(SelectedChangedCommandProperty, value);
    }

    protected override void SubscribeForEvents(GridControl control)
    {
        base.SubscribeForEvents(control);
        // Only a TableView is hooked. With any other view type nothing is attached, and clicks
        // lead to normal editing.
        if (control.View is TableView gridTableView) gridTableView.ShowingEditor += ViewOnShowingEditor;
    }

    private void ViewOnShowingEditor(object sender, ShowingEditorEventArgs e)
    {
        // Cancelling first means the grid never shows an in-cell editor; the row state changes
        // only through the code below.
        e.Cancel = true;
        var vm = (ICheckboxShopViewModel)e.Row;
        // Any column other than IsDefault toggles selection: clicking another cell of an
        // unselected row turns Selected from false to true, and a second click turns it back.
        if (e.Column.FieldName != nameof(ICheckboxShopViewModel.IsDefault))
        {
            vm.Selected = !vm.Selected;
            SelectedChangedCommand.Execute(vm);
        }
        else
        {
            // A row becomes default only while it is selected, and clicking a row that is already
            // default does nothing. The default can therefore be set here but never cleared.
            if (vm.Selected && !vm.IsDefault)
            {
                vm.IsDefault = true;
                DefaultChangedCommand.Execute(vm);
            }
        }

    }

    protected override void UnsubscribeFromEvents(GridControl control)
    {
        base.UnsubscribeFromEvents(control);
        if (control.View is TableView gridTableView) gridTableView.ShowingEditor -= ViewOnShowingEditor;
    }
}
