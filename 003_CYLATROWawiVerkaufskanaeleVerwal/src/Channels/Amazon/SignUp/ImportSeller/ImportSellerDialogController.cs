/*
 * Lets the user choose which Amazon sellers to import from a list view with an Active column. One
 * confirm button takes only the rows marked active, and the other takes every listed seller.
 * Cancel leaves the initial empty result. SetData hands the sellers and the authorized seller name
 * to the content controller, and OnInitialize builds the rows and binds them to the list view.
 * GetResultData then returns whatever the last confirm produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.ImportSeller;

public class ImportSellerDialogController
    : DialogController<ImportSellerController>
{
    private readonly IListViewController<SellerItemViewModel> _listViewController;
    /// <summary>
    /// Starts as an empty list, so GetResultData returns an empty list unless a confirm ran. Each
    /// confirm replaces the list rather than adding to it.
    /// </summary>
    private IList<AmazonSeller> _sellersToImport;

    public ImportSellerDialogController(
        ImportSellerController dialogContentController,
        IListViewController<SellerItemViewModel> listViewController
    )
        : base(dialogContentController)
    {
        _listViewController = listViewController;
        InitializeLocalizations();

        // Confirm selected is enabled only while at least one row is active.
        SetResultSellectedCommand = new DelegateCommand(
            ConfirmSelected,
            CanExecuteConfirmSelected
        );
        ConfirmSelectedCommand = new DialogCommandViewModel(
            VerkaufswegeResources.Amazon_ImportSellerView_Button_ConfirmSelected,
            SetResultSellectedCommand,
            false,
            true
        );
        DialogCommands.Add(ConfirmSelectedCommand);

        // Confirm new is enabled whenever the list has any row, whether active or not.
        SetResultNewCommand = new DelegateCommand(ConfirmNew, CanExecuteConfirmNew);
        ConfirmNewCommand = new DialogCommandViewModel(
            VerkaufswegeResources.Amazon_ImportSellerView_Button_ConfirmNew,
            SetResultNewCommand,
            false,
            true
        );
        DialogCommands.Add(ConfirmNewCommand);

        CancelCommand = DialogCommandViewModel.CancelCommand();
        DialogCommands.Add(CancelCommand);

        _sellersToImport = new List<AmazonSeller>();
    }

    /// <summary>
    /// Call before OnInitialize, because the view model's Initialize walks this seller list and
    /// compares each row with this name.
    /// </summary>
    public void SetData(List<AmazonSeller> sellers, string sellerName)
    {
        DialogContentController.SetSellers(sellers);
        DialogContentController.SetSellerName(sellerName);
    }

    public IList<AmazonSeller> GetResultData()
    {
        return _sellersToImport;
    }

    public void InitializeLocalizations()
    {
        HeaderInformation.Title = VerkaufswegeResources.Amazon_ImportSellerView_Title;
        HeaderInformation.SubTitle = VerkaufswegeResources.Amazon_ImportSellerView_SubTitle;
        HeaderInformation.DocumentationLink = new Uri(
            VerkaufswegeResources.Amazon_ImportSellerView_DokumentationLink
        );
    }

    protected override void OnInitialize()
    {
        DialogContentController.SetLoading(true);
        // Only changes to a row's Active flag reach this callback. That is why only the confirm
        // selected button is re-evaluated here: confirm new depends solely on whether rows exist.
        DialogContentController.SetOnPropertyChanged(() =>
        {
            ConfirmSelectedCommand.RaiseCanExecuteChanged();
        });

        base.OnInitialize();

        // Builds the rows after base initialization and preselects any row whose name matches the
        // authorized seller name.
        DialogContentController.ViewModel.Initialize();

        // Both confirm commands and their CanExecute checks read the rows back through this data
        // source.
        _listViewController.DataSource = new ObservableDataSource<SellerItemViewModel>(
            DialogContentController.ViewModel.ListViewData
        );
        DialogContentController.SetListViewModel(_listViewController.ViewModel);

        DialogContentController.SetLoading(false);
    }

    private void ConfirmSelected()
    {
        // Example: of three sellers where only the second is active, the result holds just the
        // second. ToList fixes the choice at the moment of the click.
        _sellersToImport = _listViewController
            .DataSource.Where(x => x.Active)
            .Select(x => x.Seller)
            .ToList();
    }

    private bool CanExecuteConfirmSelected()
    {
        return _listViewController.DataSource.Any(x => x.Active);
    }

    private void ConfirmNew()
    {
        // Takes every seller in list order, ignoring Active.
        _sellersToImport = _listViewController.DataSource.Select(x => x.Seller).ToList();
    }

    private bool CanExecuteConfirmNew()
    {
        return _listViewController.DataSource.Any();
    }

    public IDialogCommandViewModel ConfirmSelectedCommand { get; }
    public IDialogCommandViewModel ConfirmNewCommand { get; }
    public ICommand SetResultSellectedCommand { get; }
    public IDialogCommandViewModel CancelCommand { get; }

    public ICommand SetResultNewCommand { get; }
    public WindowSettings DefaultWindowSettings
    {
        get
        {
            Size size = new(400, 500);
            return new WindowSettings()
                .WithTitle(VerkaufswegeResources.Amazon_ImportSellerView_Title)
                .WithSize(size)
                .WithMinSize(size);
        }
    }
}
