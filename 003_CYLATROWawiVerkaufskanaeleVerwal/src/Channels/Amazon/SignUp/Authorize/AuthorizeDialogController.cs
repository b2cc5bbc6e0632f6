/*
 * Places the authorization content in a dialog with an authorize button, a cancel button,
 * localized header texts and a fixed 400 by 250 window. On initialization it attaches a platform
 * data source built from the platform service and loads it. It also listens to the content view
 * model, so the authorize button's enabled state follows the seller name and the selected
 * platform. Callers pass the account in with SetData and read the seller name and marketplace id
 * back with GetResultData.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using DevExpress.Mvvm;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp.Authorize;

internal class AuthorizeDialogController
    : DialogController<AuthorizeController>
{
    private readonly IAmazonPlattformService _amazonPlattformService;

    public AuthorizeDialogController(
        AuthorizeController dialogContentController,
        IAmazonPlattformService amazonPlattformService
    )
        : base(dialogContentController)
    {
        _amazonPlattformService = amazonPlattformService;

        InitializeLocalizations();

        // CanExecute requires a non-blank seller name and a selected platform. The dialog command
        // wraps this command with the localized button caption.
        DummyAuthorizeCommand = new DelegateCommand(Authorize, CanExecuteAuthorizeCommand);
        AuthorizeCommand = new DialogCommandViewModel(
            VerkaufswegeResources.Amazon_AuthorizeView_AuthorizeButton,
            DummyAuthorizeCommand,
            false,
            true
        );
        DialogCommands.Add(AuthorizeCommand);

        CancelCommand = DialogCommandViewModel.CancelCommand();
        DialogCommands.Add(CancelCommand);
    }

    public void SetData(IAmazonAccount amazonAccount)
    {
        DialogContentController.SetAmazonAccount(amazonAccount);
    }

    public (string sellerName, string marketplaceId) GetResultData()
    {
        return (DialogContentController.GetSellerName(), DialogContentController.GetMarketplaceId());
    }

    public void InitializeLocalizations()
    {
        HeaderInformation.Title = VerkaufswegeResources.Amazon_AuthorizeView_Title;
        HeaderInformation.SubTitle = VerkaufswegeResources.Amazon_AuthorizeView_SubTitle;
        // new Uri throws if the resource text is not a valid absolute URI, and this runs from the
        // constructor.
        HeaderInformation.DocumentationLink = new Uri(
            VerkaufswegeResources.Amazon_AuthorizeView_DokumentationLink
        );
    }

    protected override void OnInitialize()
    {
        // AuthorizeViewModel.Initialize looks up the account's marketplace in this list, so the
        // list has to be loaded before that runs.
        DialogContentController.ViewModel.AmazonPlattformDataSource = new AmazonPlattformDataSource(
            _amazonPlattformService
        );
        DialogContentController.ViewModel.AmazonPlattformDataSource.RefreshData();

        // Lets the authorize button be re-evaluated when a property that its CanExecute reads
        // changes.
        DialogContentController.ViewModel.PropertyChanged += OnPropertyChanged;

        base.OnInitialize();
    }

    private void Authorize() { }

    private bool CanExecuteAuthorizeCommand()
    {
        return !string.IsNullOrWhiteSpace(DialogContentController.ViewModel.SellerName)
            && DialogContentController.ViewModel.SelectedAmazonPlattform != null;
    }

    private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Changes to other properties, such as AmazonAccount or the data source, are ignored
        // because CanExecuteAuthorizeCommand reads only these two.
        if (
            e.PropertyName == nameof(AuthorizeViewModel.SellerName)
            || e.PropertyName == nameof(AuthorizeViewModel.SelectedAmazonPlattform)
        )
        {
            AuthorizeCommand.RaiseCanExecuteChanged();
        }
    }

    public WindowSettings DefaultWindowSettings
    {
        get
        {
            // The size is used as both the default and the minimum, so the window cannot shrink
            // below 400 by 250.
            Size size = new(400, 250);
            return new WindowSettings()
                .WithTitle(VerkaufswegeResources.Amazon_AuthorizeView_Title)
                .WithSize(size)
                .WithMinSize(size);
        }
    }

    public IDialogCommandViewModel AuthorizeCommand { get; }

    public IDialogCommandViewModel CancelCommand { get; }
    public ICommand DummyAuthorizeCommand { get; }
}
