/*
 * Manages SCX sales-channel accounts in the channel editor: loading them, signing up and updating
 * sellers, and showing their rules, metadata, events, features and licenses. The constructor
 * creates the data sources and registers each with the base class, along with when it refreshes.
 * Sources that take an accessor for the current account reload when the account changes.
 * CreateViewModel passes these sources, their list view models and the commands to the view model.
 * The sign-up, update and import flows call the remote services, show dialogs, then reload the
 * sellers and refresh the account list. They raise the busy state during remote calls and clear it
 * before any modal dialog and at the end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Core.Contracts.Context;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Mvvm.Command;
using CYLATRO.Shared.Exceptions;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.CoreConnector.Contracts.Kundenverwaltung;
using CYLATRO.Wawi.CoreConnector.Contracts.Versandverwaltung;
using CYLATRO.Wawi.License.Core.Contracts.License;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;
using CYLATRO.Wawi.Marketplace.Scx.Logger.Core.Contracts.Domain.Services;
using CYLATRO.Wawi.Marketplace.Scx.Types.Exceptions.Clients;
using CYLATRO.Wawi.Pairing.Core.Contracts;
using CYLATRO.Wawi.Style.Controls.Browser;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using Size = System.Windows.Size;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX;

/// <summary>
/// Editor controller for SCX accounts. The base class owns the account factory, the account channel
/// data source, the view model and the busy notifications. This class adds the SCX-specific data
/// sources, dialogs and seller flows.
/// </summary>
internal sealed class ScxAccountEditorController
    : AccountEditorControllerBase<ScxAccountEditorViewModel, IScxAccount, ISCXAccountFactory>,
        IVerwaltungAccountChannelController
{
    private readonly ICustomerGroupCoreConnector _customerGroupCoreConnector;
    private readonly IVersandverwaltungCoreConnector _shippingRuleCoreConnector;
    private readonly IDialogWindowService _dialogWindowService;
    /// <summary>
    /// This is the same instance the constructor passes to the base class, so the base class's
    /// MessageWindowService and this field are the same object.
    /// </summary>
    private readonly ScxMessageWindowService _scxMessageWindowService;
    private readonly IScxVkvChannelService _vkvChannelService;
    private readonly IScxAccountService _accountService;
    private readonly ILicenseAdministrationService _licenseAdministrationService;

    /// <summary>
    /// Also passed to the price type data source, which reads its customer groups from it, so
    /// clearing and refreshing this source changes the options those rows offer.
    /// </summary>
    private readonly CustomerGroupDataSource _customerGroupDataSource;
    private readonly SCXChannelPriceTypeViewDataSource _scxChannelPriceTypeViewDataSource;
    private readonly SCXShippingRuleViewDataSource _scxShippingRuleViewDataSource;
    private readonly ScxRetoureShippingRuleDataSource _scxRetourenShippingRuleDataSource;
    private readonly ScxRetoureWarningAnzahlDatasource _scxRetoureWarningAnzahlDatasource;
    private readonly CompanyDataSource _companyDataSource;
    /// <summary>
    /// Also passed to the shipping rule data source, so refreshing this source affects the choices
    /// in the shipping rule list.
    /// </summary>
    private readonly DeliveryMethodDataSource _deliveryMethodDataSource;
    private readonly PaymentMethodDataSource _paymentMethodDataSource;

    /// <summary>
    /// Owns the list view model for shipping rules; OpenShippingRuleManagement refreshes it after
    /// the shipping dialog closes.
    /// </summary>
    private readonly IListViewController<SCXShippingRuleViewData> _shippingListViewController;

    private readonly ScxMetaDataViewDataSource _scxMetaDataViewDataSource;
    private readonly IListViewController<ScxMetaDataViewData> _metaDataListViewController;

    private readonly ScxEventViewDataSource _scxEventViewDataSource;
    private readonly IListViewController<ScxEventViewData> _eventListViewController;

    private readonly ScxChannelFeatureViewDataSource _scxChannelFeatureViewDataSource;
    private readonly IListViewController<ScxChannelFeatureViewData> _channelListViewController;

    private readonly ScxWarehouseDataSource _returnWarehouseDataSource;

    private readonly ScxChannelSupportedMarketplacesViewDataSource
        _scxChannelSupportedMarketplacesViewDataSource;

    private readonly IListViewController<ScxChannelSupportedMarketplacesViewData>
        _supportedMarketplacesListViewController;

    private readonly ScxOrderConfirmTypeDataSource _confirmTypeDataSource;

    private readonly IScxSellerShopService _sellerShopService;
    private readonly IApplicationContext _applicationContext;

    /// <summary>
    /// Builds each data source and registers it through AssignDataSource with a refresh trigger,
    /// then wraps some of them in list view controllers. Sources that others depend on are created
    /// first, so the dependent constructors receive objects that already exist.
    /// </summary>
    public ScxAccountEditorController(
        ISCXAccountFactory accountFactory,
        ICustomerGroupCoreConnector customerGroupCoreConnector,
        IVersandverwaltungCoreConnector shippingRuleCoreConnector,
        IScxVkvChannelService vkvChannelService,
        ICommonSelectorDataGateway commonSelectorDataGateway,
        ScxMessageWindowService messageWindowService,
        IDialogWindowService dialogWindowService,
        IScxAccountService accountService,
        ILicenseAdministrationService licenseAdministrationService,
        IScxSellerShopService sellerShopService,
        IApplicationContext applicationContext
    )
        : base(DistributionType.SCX, accountFactory, messageWindowService)
    {
        _customerGroupCoreConnector = customerGroupCoreConnector;
        _vkvChannelService = vkvChannelService;
        _dialogWindowService = dialogWindowService;
        _accountService = accountService;
        _licenseAdministrationService = licenseAdministrationService;
        _sellerShopService = sellerShopService;
        _shippingRuleCoreConnector = shippingRuleCoreConnector;
        _scxMessageWindowService = messageWindowService;
        _applicationContext = applicationContext;
        // AssignDataSource returns the source it was given, so the field and the base class's
        // registration refer to the same object.
        _customerGroupDataSource = AssignDataSource(
            new CustomerGroupDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync
        );
        _paymentMethodDataSource = AssignDataSource(
            new PaymentMethodDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync
        );
        // The lambda reads ViewModel.CurrentAccount each time the source calls it. The source
        // therefore follows account switches instead of keeping the account that was current when
        // the source was built.
        _scxChannelPriceTypeViewDataSource = AssignDataSource(
            new SCXChannelPriceTypeViewDataSource(() => ViewModel.CurrentAccount, _customerGroupDataSource),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync
        );
        _deliveryMethodDataSource = AssignDataSource(
            new DeliveryMethodDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync
        );
        _scxShippingRuleViewDataSource = AssignDataSource(
            new SCXShippingRuleViewDataSource(() => ViewModel.CurrentAccount, _deliveryMethodDataSource),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync
        );
        _scxRetourenShippingRuleDataSource = AssignDataSource(
            new ScxRetoureShippingRuleDataSource(() => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync
        );
        // Takes no account accessor and refreshes on initialize, so its values do not depend on
        // which account is selected.
        _scxRetoureWarningAnzahlDatasource = AssignDataSource(
            new ScxRetoureWarningAnzahlDatasource(),
            WhenDataSourceShouldRefresh.OnInitialize
        );
        // Company data is the same for every account, so it is loaded once at initialize time
        // rather than on each account refresh.
        _companyDataSource = AssignDataSource(
            new CompanyDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnInitializeAsync
        );
        // Binds the shipping rule source to a list view with a saved layout key; the view model
        // receives the ViewModel of this controller.
        _shippingListViewController = AssignListViewController(
            _scxShippingRuleViewDataSource,
            DefinedListViewLayoutKeys.VerkaufskanaeleScxVersandregeln
        );
        _scxMetaDataViewDataSource = AssignDataSource(
            new ScxMetaDataViewDataSource(() => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync
        );
        _metaDataListViewController = AssignListViewController(
            _scxMetaDataViewDataSource,
            DefinedListViewLayoutKeys.VerkaufskanaeleScxMetaData
        );
        _scxEventViewDataSource = AssignDataSource(
            new ScxEventViewDataSource(() => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync
        );
        _eventListViewController = AssignListViewController(
            _scxEventViewDataSource,
            DefinedListViewLayoutKeys.VerkaufskanaeleScxEvents
        );
        _scxChannelFeatureViewDataSource = AssignDataSource(
            new ScxChannelFeatureViewDataSource(() => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync
        );
        // A null layout key is passed for the channel feature list, unlike the shipping, metadata
        // and event lists.
        _channelListViewController = AssignListViewController(_scxChannelFeatureViewDataSource, null);

        // Return warehouses come from the common selector gateway and refresh on initialize, not
        // per account.
        _returnWarehouseDataSource = AssignDataSource(
            new ScxWarehouseDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnInitialize
        );
        _scxChannelSupportedMarketplacesViewDataSource = AssignDataSource(
            new ScxChannelSupportedMarketplacesViewDataSource(() => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync
        );
        _supportedMarketplacesListViewController = AssignListViewController(
            _scxChannelSupportedMarketplacesViewDataSource,
            null
        );
        // Order confirmation types take no gateway or account accessor and load once at initialize
        // time.
        _confirmTypeDataSource = AssignDataSource(
            new ScxOrderConfirmTypeDataSource(),
            WhenDataSourceShouldRefresh.OnInitializeAsync
        );
    }

    /// <summary>
    /// Reloads the seller shops of the current company, refreshes delivery methods, and adds an
    /// account for each returned shop. The busy state is cleared whether or not the reload
    /// succeeds.
    /// </summary>
    public async Task ImportSellerAsync(CancellationToken cancellationToken)
    {
        RaiseRequestBusyTrue();
        try
        {
            // ConfigureAwait(true) resumes on the captured context, so the refresh, the
            // AddNewAccount calls and the busy reset run in the same context the import started
            // in.
            var newShops = await _vkvChannelService
                .ReloadSellerAsync(_applicationContext.CurrentCompany, cancellationToken)
                .ConfigureAwait(true);
            await _deliveryMethodDataSource.RefreshDataAsync(cancellationToken).ConfigureAwait(true);
            // Only shops that are active and whose SCX record is not deleted become accounts. For
            // example, an inactive shop or one with Deleted set to true is skipped.
            foreach (
                var newShop in newShops.Where(item =>
                    item.Shop.Active && !item.ShopScx.Deleted
                )
            )
            {
                // The account id is the shop's kShop key; SetScxLicensesAsync later matches
                // accounts to shops by this same value.
                AccountFactory.AddNewAccount(newShop.Shop.Name, newShop.ShopScx.ShopId.kShop);
            }
        }
        catch (Exception error)
        {
            // Failures are only written to the trace output and no message is shown. Accounts
            // added before the failure remain.
            Trace.WriteLine(error);
        }

        RaiseRequestBusyFalse();
    }

    /// <summary>
    /// Formats the delete confirmation text with the name of the currently selected account.
    /// </summary>
    protected override string GetDeleteMessage()
    {
        var account = ViewModel.CurrentAccount;
        return string.Format(VerkaufswegeResources.SCXAccountEditorController_DeleteAccount_Question, account.AccountName);
    }

    protected override string GetDeleteTitle()
    {
        return VerkaufswegeResources.SCXAccountEditorController_DeleteAccount_Caption;
    }

    /// <summary>
    /// Wires commands and every data source or list view model into a new view model. The price
    /// type list gets its list view model from AssignListViewModel, while the other lists use the
    /// ViewModel of a controller created in the constructor.
    /// </summary>
    protected override ScxAccountEditorViewModel CreateViewModel()
    {
        return new ScxAccountEditorViewModel
        {
            OpenCustomerGroupMangementCommand = new DelegateCommand(OpenCustomerGroupManagement),
            OpenShippingRuleMangementCommand = new DelegateCommand(OpenShippingRuleManagement),
            RequestSellerInventoryCommand = new DelegateCommand(RequestSellerInventory),
            UpdateSellerCommand = new AsyncCommand(UpdateAccount, false),
            ChannelPriceTypeViewModel = AssignListViewModel(
                _scxChannelPriceTypeViewDataSource,
                DefinedListViewLayoutKeys.VerkaufskanaeleScxPreisregeln
            ),
            ShippingRuleViewModel = _shippingListViewController.ViewModel,
            ChannelPriceTypeDataSource = _scxChannelPriceTypeViewDataSource,
            ShippingRuleDataSource = _scxShippingRuleViewDataSource,
            CompanyDataSource = _companyDataSource,
            DeliveryMethodDataSource = _deliveryMethodDataSource,
            PaymentMethodDataSource = _paymentMethodDataSource,
            MetaDataViewModel = _metaDataListViewController.ViewModel,
            MetaDataDataSource = _scxMetaDataViewDataSource,
            EventViewModel = _eventListViewController.ViewModel,
            EventDataSource = _scxEventViewDataSource,
            ChannelFeatureViewModel = _channelListViewController.ViewModel,
            ChannelFeatureViewDataSource = _scxChannelFeatureViewDataSource,
            ReturnWarehouseDataSource = _returnWarehouseDataSource,
            ChannelSupportedMarketplacesViewModel = _supportedMarketplacesListViewController.ViewModel,
            ChannelSupportedMarketplacesViewDataSource = _scxChannelSupportedMarketplacesViewDataSource,
            ScxOrderConfirmTypeDataSource = _confirmTypeDataSource,
            RetourenShippingRuleDataSource = _scxRetourenShippingRuleDataSource,
            RetoureWarningAnzahlDatasource = _scxRetoureWarningAnzahlDatasource,
        };
    }

    /// <summary>
    /// Fetches the seller's update URL and shows the update page in a modal browser dialog. It then
    /// reloads the sellers and refreshes the account list. Each remote step shows its own error and
    /// lets the flow continue, so the dialog and the reload still happen after a failed URL lookup.
    /// </summary>
    private async Task UpdateAccount(CancellationToken cancellationToken)
    {
        string? updateUrl = null;
        RaiseRequestBusyTrue();
        try
        {
            updateUrl = await _accountService
                .GetUpdateUrlAsync(ViewModel.CurrentAccount.ShopKey, cancellationToken);
        }
        catch (Exception error)
        {
            // The error title is the channel name and the message is a fixed resource text. The
            // original exception is kept as the inner exception.
            var exception = new SolvableException(
                nameof(DistributionType.SCX),
                VerkaufswegeResources.SCXAccountSignUpController_UpdateSellerAsync_UnknownError,
                error
            );
            _scxMessageWindowService.HandleException(exception, MessageBoxIcon.Error);
        }

        // Busy is cleared before the modal dialog so the user can interact with it, and raised
        // again afterwards for the reload.
        RaiseRequestBusyFalse();

        // An empty, whitespace or failed lookup falls back to a default address, so the dialog or
        // browser message always receives a non-empty URL.
        if (string.IsNullOrWhiteSpace(updateUrl))
        {
            updateUrl = "https://www.vendor.example/";
        }

        // The dialog controller is created through the type factory and disposed when the using
        // block ends, after ShowDialog returns.
        using (var signUpDialogCommand = this.GetTypeFactory().CreateInstance<SCXAccountSignUpDialogController>())
        {
            signUpDialogCommand.SetDataForUpdateAccount(ViewModel.CurrentAccount.AccountName, updateUrl);
            // Without WebView2 the embedded browser cannot be used, so a message offering the URL
            // is shown instead of the dialog.
            if (!BrowserControl.GetWebView2Available())
            {
                _scxMessageWindowService.ShowNewEdgeVersionMessage(updateUrl);
            }
            else
            {
                var windowSettings = new WindowSettings()
                    .WithTitle(VerkaufswegeResources.SCXAccountUpdateDialog_Title)
                    .WithSize(new Size(1100.0, 800.0))
                    .WithMinSize(new Size(500.0, 350.0));
                _dialogWindowService.ShowDialog(signUpDialogCommand, windowSettings);
            }
        }

        RaiseRequestBusyTrue();
        try
        {
            await _vkvChannelService.ReloadSellerAsync(_applicationContext.CurrentCompany, cancellationToken);
        }
        catch (Exception error)
        {
            var exception = new SolvableException(
                nameof(DistributionType.SCX),
                VerkaufswegeResources.SCXAccountEditorController_ReloadSellerAsync_UnknownError,
                error
            );
            _scxMessageWindowService.HandleException(exception, MessageBoxIcon.Error);
        }

        // The account list is refreshed whether or not the seller reload succeeded.
        await AccountChannelDataSource.RefreshDataAsync(cancellationToken);
        RaiseRequestBusyFalse();
    }

    /// <summary>
    /// Final step of the sign-up chain started by AddNewSubchannelAccount. It clears the busy state
    /// raised there before showing the modal sign-up dialog, so the user can interact with the
    /// page.
    /// </summary>
    private void ShowSignUpDialog(string subChannel, string displayName, string url)
    {
        // An empty URL, for example the empty string returned by a failed authorization or URL
        // step, falls back to the default address.
        if (string.IsNullOrWhiteSpace(url))
        {
            url = "https://www.vendor.example/";
        }

        // Busy is cleared even when WebView2 is missing and only the browser message is shown.
        RaiseRequestBusyFalse();
        if (!BrowserControl.GetWebView2Available())
        {
            _scxMessageWindowService.ShowNewEdgeVersionMessage(url);
            return;
        }
        // The using declaration disposes the dialog controller when the method returns, after the
        // modal dialog has closed.
        using var signUpDialogCommand = this.GetTypeFactory().CreateInstance<SCXAccountSignUpDialogController>();
        signUpDialogCommand.SetData(subChannel, displayName, url);
        var windowSettings = new WindowSettings()
            .WithTitle(VerkaufswegeResources.SCXAccountSignUpDialog_Title)
            .WithSize(new Size(1100.0, 800.0))
            .WithMinSize(new Size(500.0, 350.0));
        _dialogWindowService.ShowDialog(signUpDialogCommand, windowSettings);
    }

    /// <summary>
    /// Returns true when the OAuth check completes. Any exception is shown as an error titled with
    /// the sub-channel, and the method returns false instead of throwing.
    /// </summary>
    private async Task<bool> IsAuthorized(string subChannel)
    {
        try
        {
            await _vkvChannelService.CheckOAuthAuthorizationAsync();
        }
        catch (ScxClientJsonMessageException jsonMessageException)
        {
            // If the JSON error carries entries, only the first entry's ErrorMessage becomes the
            // inner exception. For example, errors ["token expired", "x"] yield an inner exception
            // with the message "token expired". With no entries, the original exception is kept.
            var firstError = jsonMessageException.Errors.FirstOrDefault();
            var exception =
                firstError == null
                    ? new SolvableException(
                        string.Format(VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError_Title, subChannel),
                        VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError,
                        jsonMessageException
                    )
                    : new SolvableException(
                        string.Format(VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError_Title, subChannel),
                        VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError,
                        new Exception(firstError.ErrorMessage)
                    );
            _scxMessageWindowService.HandleException(exception, MessageBoxIcon.Error);
            return false;
        }
        catch (Exception error)
        {
            error = new SolvableException(
                string.Format(VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError_Title, subChannel),
                VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError,
                error
            );
            _scxMessageWindowService.HandleException(error, MessageBoxIcon.Error);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Opens the customer group dialog. The cache is cleared before the refresh so groups edited in
    /// the dialog are read again instead of served from the cache.
    /// </summary>
    private void OpenCustomerGroupManagement()
    {
        _customerGroupCoreConnector.ShowDialog();
        _customerGroupDataSource.ClearCache();
        _customerGroupDataSource.RefreshData();
        // Each price type row raises a change for its CustomerGroupDataSource property, so
        // bindings on that property read it again and pick up the refreshed groups.
        foreach (var data in ViewModel.ChannelPriceTypeViewModel.DataSource)
        {
            data.UpdateProperty("CustomerGroupDataSource");
        }
    }

    /// <summary>
    /// Opens the shipping method management and then reloads delivery methods without the cache.
    /// The shipping list is refreshed after that, because its rows read their choices from the
    /// delivery method source.
    /// </summary>
    private void OpenShippingRuleManagement()
    {
        _shippingRuleCoreConnector.VersandartenOeffnen();
        _deliveryMethodDataSource.ClearCache();
        _deliveryMethodDataSource.RefreshData();
        _shippingListViewController.RefreshData();
    }

    /// <summary>
    /// Checks for inventory reports that are still pending for the current shop and asks before
    /// creating another one. When none are pending, the report is requested without a question.
    /// </summary>
    private void RequestSellerInventory()
    {
        var pendingRequests = _accountService
            .GetPendingSellerInventoryRequests(ViewModel.CurrentAccount.ShopKey)
            .ToList();

        if (pendingRequests.Any())
        {
            // Exactly one pending request uses the singular text; two or more use the plural text
            // with the count inserted, for example "3".
            var message =
                pendingRequests.Count == 1
                    ? VerkaufswegeResources.SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Text_Singular
                    : string.Format(VerkaufswegeResources.SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Text_Plural, pendingRequests.Count);

            var willContinue = _scxMessageWindowService.ShowMessage(
                    message,
                    VerkaufswegeResources.SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Caption,
                    MessageBoxButton.YesNo,
                    MessageBoxIcon.Question
                );

            // Only an explicit No stops the request; any other dialog result continues.
            if (willContinue is DialogResult.No) return;
        }

        _accountService.CreateSellerInventoryReport(ViewModel.CurrentAccount.ShopKey);

        _scxMessageWindowService.ShowInformation(
            VerkaufswegeResources.SCXAccountEditorView_Dialog_MessageBox_Report_Requested,
            VerkaufswegeResources.SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Caption
        );
    }

    /// <summary>
    /// Starts the sign-up chain and returns without waiting. The steps are the OAuth check,
    /// creating the sign-up URL, the sign-up dialog, then the seller reload and the account list
    /// refresh. Errors are reported through the message services and are not passed to the caller.
    /// </summary>
    public void AddNewSubchannelAccount(string subChannel, string displayName)
    {
        RaiseRequestBusyTrue();
        // This source controls the later steps. Cancelling it when authorization or URL creation
        // fails keeps the dialog and reload continuations from running.
        var cancellationTokenSource = new CancellationTokenSource();
        var token = cancellationTokenSource.Token;

        // The IsAuthorized call starts the chain right away. Its result is false only when it has
        // already shown an error.
        var authorizeTask = IsAuthorized(subChannel)
            .ContinueWith(
                async Task<string> (task) =>
                {
                    // On a failed check the busy state is cleared and the token cancelled. The
                    // empty string is returned only so the continuation completes with a value.
                    if (!task.Result)
                    {
                        RaiseRequestBusyFalse();
                        cancellationTokenSource.Cancel();
                        return string.Empty;
                    }

                    try
                    {
                        var signUpDto = await _accountService
                            .CreateSignUpUrlAsync(_applicationContext.CurrentCompany, subChannel, token)
                            .ConfigureAwait(false);

                        // The URL is returned before any dialog is shown. When a third-party
                        // marketplace binding exists, an information message is shown first.
                        var url = signUpDto.SignUpUrl;

                        if (_sellerShopService.ThirdPartyBindingExists())
                        {
                            MessageWindowService.ShowInformation(
                                VerkaufswegeResources.SCXAccountSignUpController_Fremde_Marktplatzanbindung_gefunden_Message,
                                VerkaufswegeResources.SCXAccountSignUpController_Fremde_Marktplatzanbindung_gefunden_Title
                            );
                        }

                        return url;
                    }
                    catch (Exception error)
                    {
                        RaiseRequestBusyFalse();
                        var exception = new SolvableException(
                            string.Format(VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError_Title, subChannel),
                            VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError,
                            error
                        );
                        _scxMessageWindowService.HandleException(exception, MessageBoxIcon.Error);
                        cancellationTokenSource.Cancel();
                        return string.Empty;
                    }
                },
                token,
                TaskContinuationOptions.None,
                TaskScheduler.Default
            )
            .Unwrap()
            .ContinueWithUi(
                task =>
                {
                    // Runs only when the URL step ran to completion and the token was not
                    // cancelled. It is skipped when the earlier step cancelled the token.
                    ShowSignUpDialog(subChannel, displayName, task.Result);
                },
                token,
                TaskContinuationOptions.OnlyOnRanToCompletion
            )
            .ContinueWith(
                async task =>
                {
                    RaiseRequestBusyTrue();
                    // A failed reload or refresh is shown as an error, and the busy state is
                    // cleared afterwards.
                    try
                    {
                        await _vkvChannelService
                            .ReloadSellerAsync(_applicationContext.CurrentCompany, token)
                            .ConfigureAwait(false);
                        await AccountChannelDataSource.RefreshDataAsync(token).ConfigureAwait(false);
                    }
                    catch (Exception error)
                    {
                        var exception = new SolvableException(
                            nameof(DistributionType.SCX),
                            VerkaufswegeResources.SCXAccountEditorController_ReloadSellerAsync_UnknownError,
                            error
                        );
                        _scxMessageWindowService.HandleException(exception, MessageBoxIcon.Error);
                    }

                    RaiseRequestBusyFalse();
                },
                token,
                TaskContinuationOptions.NotOnCanceled,
                TaskScheduler.Default
            );

        // The chain was started when IsAuthorized was called. This call only schedules a delegate
        // that returns that task, and nothing awaits it.
        Task.Run(() => authorizeTask, token);
    }

    /// <summary>
    /// Replaces the base startup step with no work and does not call the base implementation.
    /// </summary>
    public override void OnStartup()
    {
    }

    /// <summary>
    /// Loads all SCX sub-channels and turns each into a ChannelViewData owned by this controller.
    /// Failures are reported here, and any channels already mapped are still returned.
    /// </summary>
    public async Task<IEnumerable<ChannelViewData>> GetSubChannelsAsync(CancellationToken cancellationToken = default)
    {
        var result = Enumerable.Empty<ChannelViewData>();
        try
        {
            var exceptions = new List<Exception>();
            var channels = await _vkvChannelService
                .GetAllChannelsAsync(exceptions, cancellationToken)
                .ConfigureAwait(false);
            // Select is deferred, so the ChannelViewData objects are created when the caller
            // enumerates the result.
            result = channels.Select(c => new ChannelViewData(this, c.Channel, c.DisplayName, c.AppId, true));
            // The service collects errors in the list instead of throwing. The first one is thrown
            // here after the result is assigned, so with three channels and one error the three
            // channels are returned and the error is shown.
            if (exceptions.Any())
            {
                throw exceptions.First();
            }
        }
        catch (ScxAuthentificationBaseException authenticationException)
        {
            // Authentication errors are only logged as warnings, not shown. The logger is disposed
            // when the catch block ends.
            using var logger = this.GetInstanceResolver().GetInstance<IScxLoggerFactory>().Create();
            logger.Warning(authenticationException);
        }
        catch (Exception error)
        {
            // All other errors are wrapped with the channel name as title and shown, and the
            // method returns whatever result was assigned before the failure.
            error = new SolvableException(
                ChannelName,
                VerkaufswegeResources.SCXAccountEditorController_GetSubChannelsAsync_UnknownError,
                error
            );
            _scxMessageWindowService.HandleException(error, MessageBoxIcon.Error);
        }

        return result;
    }

    /// <summary>
    /// Runs when the account data source refreshes and assigns licenses to the accounts.
    /// </summary>
    public override async Task OnRefreshAccountDataSourceAsync()
    {
        await SetScxLicensesAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// Loads the SCX licenses and shops and gives each account the first license whose seller_id
    /// metadata equals its shop's SellerId. Each account's previous license value is overwritten,
    /// including with null when nothing matches.
    /// </summary>
    private async Task SetScxLicensesAsync(CancellationToken cancellationToken = default)
    {
        var licenses = await _licenseAdministrationService
            .GetLicensesOfTypeAsync<IScxLicenseData>(cancellationToken).ConfigureAwait(false);
        // GetScxShops is synchronous, so it runs on the thread pool to keep the caller from
        // blocking.
        var scxShops = await Task.Run(() => _accountService.GetScxShops(true), cancellationToken).ConfigureAwait(false);

        foreach (var scxAccount in AccountFactory)
        {
            // The shop is matched by kShop, the same key ImportSellerAsync used as the account id.
            // When no shop matches, shop is null and the license comparison uses null.
            var shop = scxShops.FirstOrDefault(s => s.ShopId.kShop == scxAccount.AccountId);
            scxAccount.ScxLicenseData = licenses.FirstOrDefault(license =>
                license.MetaData.TryGetValue("seller_id", out var sellerId) && sellerId == shop?.SellerId
            );
        }
    }

    /// <summary>
    /// Updates the view model for the new account before the base class handles the change.
    /// RefreshLicense runs after the base task finishes, whether that task succeeded or failed. It
    /// is skipped only when the token is cancelled before the continuation starts. The continuation
    /// runs on the current task scheduler, because ContinueWith receives none.
    /// </summary>
    protected override Task OnCurrentAccountChangedAsync(IScxAccount? oldAccount, IScxAccount? newAccount, CancellationToken cancellationToken = default)
    {
        ViewModel.AccountChanged();
        return base.OnCurrentAccountChangedAsync(oldAccount, newAccount, cancellationToken).ContinueWith(
            _ => { ViewModel.RefreshLicense(); },
            cancellationToken
        );
    }
}
