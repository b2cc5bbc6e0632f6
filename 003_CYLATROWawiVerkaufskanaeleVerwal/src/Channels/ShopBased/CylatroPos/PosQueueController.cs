/*
 * Drives the POS queue screen. It fills the filter comboboxes, loads queue rows through
 * PosQueueDataService into a list view, and offers commands to reset retry counts, show a row's
 * JSON and open its order. Any filter change in the view model raises UpdateQueue, and the handler
 * here refreshes the list, which re-runs GetListViewData with the current SearchSettings.
 * OnInitialize does the first fetch after loading the user's list layout, and OnClosing saves that
 * layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using CYLATRO.Database;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Framework.Core.Tools;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Sync.Core.Services.Pos;
using CYLATRO.Wawi.Sync.Core.Services.WawiServices;
using CYLATRO.Wawi.Verkaufsverwaltung.Contracts.Auftragsdetails;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.Views;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos;

public class PosQueueController : WawiContentControllerBase<PosQueueViewModel>
{
    private readonly IDialogWindowService _dialogWindowService;
    private readonly IListViewController<PosQueueItemViewModel> _listViewController;
    private readonly IAuftragsdetailsDialogService _auftragsdetailsDialogService;
    private readonly PosQueueDataService _posQueueDataService;

    public PosQueueController(
        IDialogWindowService dialogWindowService,
        IListViewController<PosQueueItemViewModel> listViewController,
        IAuftragsdetailsDialogService auftragsdetailsDialogService)
    {
        // The data service is bound to whichever database connection is current when the
        // controller is created.
        _posQueueDataService = new(DbConnectionManager.Current.GetDatabaseConnection());
        _dialogWindowService = dialogWindowService;
        _listViewController = listViewController;
        _auftragsdetailsDialogService = auftragsdetailsDialogService;
        _listViewController.DataSource = new ObservableDataSource<PosQueueItemViewModel>(GetListViewData);
        ViewModel = new PosQueueViewModel(_listViewController.ViewModel);
        ViewModel.UpdateQueue += OnUpdateQueue;

        // Each command receives the list of selected rows as its parameter, and its can-execute
        // check decides from that list.
        ViewModel.ResetCountCommand = new CYLATRO.Mvvm.Command.DelegateCommand<IList<PosQueueItemViewModel>>(ResetCount, CanExecuteResetCount);
        ViewModel.ShowJsonCommand = new CYLATRO.Mvvm.Command.DelegateCommand<IList<PosQueueItemViewModel>>(ShowJson, CanExecuteShowJson);
        ViewModel.OpenOrderCommand = new CYLATRO.Mvvm.Command.DelegateCommand<IList<PosQueueItemViewModel>>(OpenOrder, CanOpenOrder);

        GetInitData();
    }

    private bool CanOpenOrder(IList<PosQueueItemViewModel> items)
    {
        return items is {Count: 1};
    }

    private void OpenOrder(IList<PosQueueItemViewModel> items)
    {
        // An empty selection returns early; with several rows only the first would be used,
        // although CanOpenOrder enables the command only for exactly one row.
        var item = items.FirstOrDefault();

        if (item is null) return;

        _auftragsdetailsDialogService.EditModel(new Data.Contracts.Keys.VerkaufAuftragKey(item.AuftragId));
    }

    private void GetInitData()
    {
        // Each combobox list starts with an id-0 entry labelled from a resource, followed by the
        // stored records. Shop and SubShop are set back to 0 below.
        List<PosComboboxViewModel> shops = [new(0, VerwaltungResources.Verkaufskanal_CylatroPos_Combobox_Alle_Filialen),];
        shops.AddRange(_posQueueDataService.GetShops().Select(item => new PosComboboxViewModel(item.kShop, item.cName)));
        ViewModel.Shops = shops;

        List<PosComboboxViewModel> subShops = [new(0, VerwaltungResources.Verkaufskanal_CylatroPos_Combobox_Alle_Kassen),];
        subShops.AddRange(_posQueueDataService.GetSubShops().Select(item => new PosComboboxViewModel(item.kShopSubshop, item.cIdentifier)));
        ViewModel.SubShops = subShops;

        List<PosComboboxViewModel> failedSteps = [new(0, VerwaltungResources.Verkaufskanal_CylatroPos_Combobox_Alle_Schritte),];
        // Step entries use the numeric value of every PosStepType member as id and its display
        // name as label.
        failedSteps.AddRange(Enum.GetValues(typeof(PosStepType)).Cast<PosStepType>().Select(item => new PosComboboxViewModel((int)item, EnumHelper.GetEnumDisplayname(item))));
        // Setting Shop or SubShop raises UpdateQueue only if the stored id is not already 0.
        ViewModel.Shop = 0;
        ViewModel.SubShop = 0;
        ViewModel.FailedSteps = failedSteps;
    }

    private void ShowJson(IList<PosQueueItemViewModel> items)
    {
        var item = items.FirstOrDefault();

        if (item is null) return;
        // The dialog opens at 800 by 450 and cannot be made smaller than 400 by 360.
        var windowSettings = new WindowSettings().WithTitle(VerwaltungResources.Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_Title)
                                                 .WithSize(new System.Windows.Size(800, 450))
                                                 .WithMinSize(new System.Windows.Size(400, 360));
        // A new dialog controller is created for each call and receives the JSON before the dialog
        // is shown.
        var controller = this.GetTypeFactory().CreateInstance<PosQueueJsonDetailDialogController>();
        controller.SetJson(item.Json);
        _dialogWindowService.ShowDialog(controller, windowSettings);
    }

    private bool CanExecuteShowJson(IList<PosQueueItemViewModel>? items)
    {
        // Enabled only for a single selected row with non-empty JSON; selecting two rows disables
        // it even if both have JSON.
        return items is {Count: 1} && !string.IsNullOrEmpty(items.FirstOrDefault()?.Json);
    }

    private void ResetCount(IList<PosQueueItemViewModel> items)
    {
        // Every selected queue id is sent, including rows whose count is already 0. The list is
        // then reloaded so the new counts appear.
        _posQueueDataService.ResetCount(items.Select(item => item.QueueId));
        _listViewController.RefreshData();
    }

    private bool CanExecuteResetCount(IList<PosQueueItemViewModel>? items)
    {
        // Enabled when at least one selected row has a count above 0. For example, rows with
        // counts 0 and 2 enable it, and both ids are then passed to ResetCount.
        return items is not null && items.Any(item => item.Count > 0);
    }

    private void OnUpdateQueue(object? sender, EventArgs e)
    {
        _listViewController.RefreshData();
    }

    /// <summary>
    /// Because this is an iterator, none of it runs until the list view enumerates the result. The
    /// loading flag is set on the first MoveNext and cleared only when enumeration reaches the end.
    /// </summary>
    private IEnumerable<PosQueueItemViewModel> GetListViewData()
    {
        ViewModel.ShowLoadingDecorator = true;
        // Task.Run moves the query off the calling thread, but .Result blocks that thread until
        // the query returns. The Select is lazy, so the item view models are built during the
        // foreach below.
        var data = Task.Run(() => _posQueueDataService.FindBySearchFilter(ViewModel.SearchSettings).Select(item => new PosQueueItemViewModel(item))).Result;

        foreach (var item in data)
            yield return item;
        ViewModel.ShowLoadingDecorator = false;
    }

    protected override void OnClosing()
    {
        // The list layout is saved after the base closing logic. The list view controller must
        // also implement ISaveListLayoutController, or this cast throws InvalidCastException.
        base.OnClosing();
        ((ISaveListLayoutController)_listViewController).SaveCurrentListLayout();
    }

    protected override void OnInitialize()
    {
        base.OnInitialize();
        // The list view is initialized first, then the user's layout is loaded under the queue
        // layout key, and only then are rows fetched for the first time.
        _listViewController.Initialize();
        _listViewController.LoadListLayoutForCurrentUser(DefinedListViewLayoutKeys.VerkaufskanaelePosQueue);
        _listViewController.RefreshData();
    }
}
