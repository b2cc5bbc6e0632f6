/*
 * Runs the editor for SCX sales-channel accounts. The constructor registers the data sources and
 * list controllers, and CreateViewModel hands them to the view model with its commands. Sign-up
 * and update flows first check authorization or fetch a URL through the SCX services, then show a
 * browser dialog. Afterwards they reload the seller and refresh the account list. On each account
 * refresh, licenses are matched to accounts through their shop's seller id, and each account's
 * state is derived from its license. Busy state is raised and cleared around each remote call, and
 * errors are mostly wrapped in SolvableException and shown through the SCX message service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Mvvm.Command;
using CYLATRO.Wawi.CoreConnector.Contracts.Kundenverwaltung;
using CYLATRO.Wawi.CoreConnector.Contracts.Versandverwaltung;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Pairing.Core.Contracts;
using CYLATRO.Wawi.Style.Controls.Browser;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.Sync.Core.Domain.Scx.TableEntities.Entities;
using CYLATRO.Wawi.Sync.Core.Services.Scx;
using CYLATRO.Shared.Exceptions;
using CYLATRO.Wawi.Sync.Core.Logging;
using cylatroTools.Logging;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.SCX
{
    internal sealed class SCXAccountEditorController
        : AccountEditorControllerBase<SCXAccountEditorViewModel, ISCXAccount, ISCXAccountFactory>,
            IVerwaltungAccountChannelController
    {
        private readonly ICustomerGroupCoreConnector _customerGroupCoreConnector;
        private readonly IVersandverwaltungCoreConnector _shippingRuleCoreConnector;
        private readonly IDialogWindowService _dialogWindowService;
        /// <summary>
        /// The same instance is passed to the base constructor; it is kept here under its concrete
        /// type to reach members such as ShowNewEdgeVersionMessage and HandleException.
        /// </summary>
        private readonly SCXMessageWindowService _scxMessageWindowService;
        private readonly ISCXChannelService _channelService;
        private readonly ISCXAccountService _accountService;
        private readonly ILicenseAdministrationService _licenseAdministrationService;

        /// <summary>
        /// Each data source below is registered with the base class together with a refresh timing,
        /// so the base decides when it reloads; fields keep the references for wiring into the view
        /// model and for manual refreshes.
        /// </summary>
        private readonly CustomerGroupDataSource _customerGroupDataSource;
        private readonly SCXChannelPriceTypeViewDataSource _scxChannelPriceTypeViewDataSource;
        private readonly SCXShippingRuleViewDataSource _scxShippingRuleViewDataSource;
        private readonly CompanyDataSource _companyDataSource;
        private readonly DeliveryMethodDataSource _deliveryMethodDataSource;
        private readonly PaymentMethodDataSource _paymentMethodDataSource;
        private readonly IListViewController<SCXShippingRuleViewData> _shippingListViewController;
        private readonly ScxMetaDataViewDataSource _scxMetaDataViewDataSource;
        private readonly IListViewController<ScxMetaDataViewData> _metaDataListViewController;
        private readonly ScxEventViewDataSource _scxEventViewDataSource;
        private readonly IListViewController<ScxEventViewData> _eventListViewController;
        private readonly ScxChannelFeatureViewDataSource _scxChannelFeatureViewDataSource;
        private readonly IListViewController<ScxChannelFeatureViewData> _channelListViewController;
        private readonly ScxWarehouseDataSource _returnWarehouseDataSource;
        private readonly ScxChannelSupportedMarketplacesViewDataSource _scxChannelSupportedMarketplacesViewDataSource;
        private readonly IListViewController<ScxChannelSupportedMarketplacesViewData> _supportedMarketplacesListViewController;
        /// <summary>
        /// Set on the first OnStartup call so the background seller reload runs once per controller
        /// instance, however often OnStartup is called.
        /// </summary>
        private bool _initializeSeller;

        /// <summary>
        /// Builds every data source before CreateViewModel can run, because CreateViewModel reads
        /// these fields; the order matters where one source is handed to another.
        /// </summary>
        public SCXAccountEditorController(
            ISCXAccountFactory accountFactory,
            ICustomerGroupCoreConnector customerGroupCoreConnector,
            IVersandverwaltungCoreConnector shippingRuleCoreConnector,
            ISCXChannelService channelService,
            ICommonSelectorDataGateway commonSelectorDataGateway,
            SCXMessageWindowService messageWindowService,
            IDialogWindowService dialogWindowService,
            ISCXAccountService accountService,
            ILicenseAdministrationService licenseAdministrationService)
            : base(DistributionType.SCX, accountFactory, messageWindowService)
        {
            _customerGroupCoreConnector = customerGroupCoreConnector;
            _channelService = channelService;
            _dialogWindowService = dialogWindowService;
            _accountService = accountService;
            _licenseAdministrationService = licenseAdministrationService;
            _shippingRuleCoreConnector = shippingRuleCoreConnector;
            _scxMessageWindowService = messageWindowService;

            // Created before the price type source because that source takes it as a dependency
            // for its customer group lookups.
            _customerGroupDataSource = AssignDataSource(
                new CustomerGroupDataSource(commonSelectorDataGateway),
                WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);

            _paymentMethodDataSource
                = AssignDataSource(
                    new PaymentMethodDataSource(commonSelectorDataGateway),
                    WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);

            // The lambda reads ViewModel.CurrentAccount at refresh time, not now, so the source
            // always follows the account currently selected.
            _scxChannelPriceTypeViewDataSource = AssignDataSource(
                new SCXChannelPriceTypeViewDataSource(() => ViewModel.CurrentAccount, _customerGroupDataSource),
                WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);

            _deliveryMethodDataSource = AssignDataSource(
                new DeliveryMethodDataSource(commonSelectorDataGateway),
                WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);

            // Depends on the delivery method source created just above, which must therefore
            // already be assigned.
            _scxShippingRuleViewDataSource = AssignDataSource(
                new SCXShippingRuleViewDataSource(() => ViewModel.CurrentAccount, _deliveryMethodDataSource),
                WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);

            // Unlike the account-bound sources, companies do not depend on the selected account,
            // so they are refreshed only on initialization.
            _companyDataSource = AssignDataSource(
                new CompanyDataSource(commonSelectorDataGateway),
                WhenDataSourceShouldRefresh.OnInitializeAsync);

            // Wraps the shipping rule source in a list controller with a stored layout key; its
            // ViewModel is what CreateViewModel exposes for the shipping grid.
            _shippingListViewController
                = AssignListViewController(_scxShippingRuleViewDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleScxVersandregeln);

            _scxMetaDataViewDataSource = AssignDataSource(
                new ScxMetaDataViewDataSource(() => ViewModel.CurrentAccount),
                WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
            _metaDataListViewController = AssignListViewController(_scxMetaDataViewDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleScxMetaData);

            _scxEventViewDataSource = AssignDataSource(
                new ScxEventViewDataSource(() => ViewModel.CurrentAccount),
                WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
            _eventListViewController = AssignListViewController(_scxEventViewDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleScxEvents);

            _scxChannelFeatureViewDataSource = AssignDataSource(
                 new ScxChannelFeatureViewDataSource(() => ViewModel.CurrentAccount),
                 WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
            // The feature list and the supported-marketplaces list below get a null layout key,
            // unlike the shipping, metadata and event lists.
            _channelListViewController = AssignListViewController(_scxChannelFeatureViewDataSource, null);
            // Uses the synchronous OnInitialize timing, whereas the company source uses
            // OnInitializeAsync.
            _returnWarehouseDataSource = AssignDataSource(
                new ScxWarehouseDataSource(commonSelectorDataGateway),
                WhenDataSourceShouldRefresh.OnInitialize);
            _scxChannelSupportedMarketplacesViewDataSource = AssignDataSource(
                new ScxChannelSupportedMarketplacesViewDataSource(() => ViewModel.CurrentAccount),
                WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
            _supportedMarketplacesListViewController = AssignListViewController<ScxChannelSupportedMarketplacesViewData>(_scxChannelSupportedMarketplacesViewDataSource, null);
        }

        /// <summary>
        /// Fills the account name of the currently selected account into the localized confirmation
        /// text, so CurrentAccount must be set when deletion is requested.
        /// </summary>
        protected override string GetDeleteMessage()
        {
            var account = ViewModel.CurrentAccount;
            return string.Format(
                VerkaufswegeResources.SCXAccountEditorController_DeleteAccount_Question,
                account.AccountName);
        }

        protected override string GetDeleteTitle()
        {
            return VerkaufswegeResources.SCXAccountEditorController_DeleteAccount_Caption;
        }

        /// <summary>
        /// Commands are bound to the private handlers of this class; the price type list gets its
        /// list view model from AssignListViewModel, while the other lists reuse the ViewModel of
        /// the list controllers built in the constructor.
        /// </summary>
        protected override SCXAccountEditorViewModel CreateViewModel()
        {
            return new SCXAccountEditorViewModel
            {
                OpenCustomerGroupMangementCommand = new DelegateCommand(OpenCustomerGroupManagement),
                OpenShippingRuleMangementCommand = new DelegateCommand(OpenShippingRuleManagement),
                RequestSellerInventoryCommand = new DelegateCommand(RequestSellerInventory),
                UpdateSellerCommand = new AsyncCommand(UpdateAccount),
                ChannelPriceTypeViewModel = AssignListViewModel(
                    _scxChannelPriceTypeViewDataSource,
                    DefinedListViewLayoutKeys.VerkaufskanaeleScxPreisregeln),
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
                ChannelSupportedMarketplacesViewDataSource = _scxChannelSupportedMarketplacesViewDataSource
            };
        }

        /// <summary>
        /// Update flow: fetch an update URL while busy, show it in the sign-up dialog in update
        /// mode, then reload the seller and refresh the account list so changes made in the browser
        /// become visible.
        /// </summary>
        private async Task UpdateAccount(CancellationToken cancellationToken)
        {
            // Stays null if the service call throws, which leads to the fallback address below.
            string updateUrl = null;
            // Busy is cleared again before the dialog opens, so the modal browser window is not
            // covered by the busy state.
            RaiseRequestBusyTrue();
            try
            {
                updateUrl = await _accountService.GetUpdateUrlAsync(ViewModel.CurrentAccount.ShopKey, cancellationToken);
            }
            catch (Exception e)
            {
                var ex = new SolvableException(
                    "SCX",
                    VerkaufswegeResources.SCXAccountSignUpController_UpdateSellerAsync_UnknownError, e);
                _scxMessageWindowService.HandleException(ex);
            }
            // A failed URL request is reported but does not stop the flow; the dialog still opens,
            // with the fallback address.
            RaiseRequestBusyFalse();

            // A null, empty or whitespace URL, from a failure or from the service, is replaced by
            // a fixed fallback address.
            if (string.IsNullOrWhiteSpace(updateUrl)) updateUrl = @"https://www.vendor.example/";
            // The dialog controller comes from the type factory and is disposed when the using
            // block ends, after ShowDialog returns.
            using (var dialog = this.GetTypeFactory().CreateInstance<SCXAccountSignUpDialogController>())
            {
                dialog.SetDataForUpdateAccount(ViewModel.CurrentAccount.AccountName, updateUrl);
                // Without WebView2 the browser dialog cannot be shown, so a message carrying the
                // URL is shown instead; the seller reload below still runs in both cases.
                if (BrowserControl.GetWebView2Available() == false)
                {
                    _scxMessageWindowService.ShowNewEdgeVersionMessage(updateUrl);
                }
                else
                {
                    var settings = new WindowSettings()
                        .WithTitle(VerkaufswegeResources.SCXAccountUpdateDialog_Title)
                        .WithSize(new System.Windows.Size(1100, 800))
                        .WithMinSize(new System.Windows.Size(500, 350));
                    _dialogWindowService.ShowDialog(dialog, settings);

                }
            }
            
            // The second busy phase covers the reload and refresh that follow closing the dialog.
            RaiseRequestBusyTrue();
            
            try
            {
                
                // A reload failure is reported under the generic "SCX" caption, and the account
                // list is refreshed afterwards anyway.
                await _channelService.ReloadSellerAsync(cancellationToken);
            }
            catch (Exception e)
            {
                var ex = new SolvableException(
                    "SCX",
                    VerkaufswegeResources.SCXAccountEditorController_ReloadSellerAsync_UnknownError, e);
                _scxMessageWindowService.HandleException(ex);
            }

            await AccountChannelDataSource.RefreshDataAsync(cancellationToken);
            RaiseRequestBusyFalse();
        }

        /// <summary>
        /// Opens the sign-up browser dialog for a sub-channel; called from the UI continuation in
        /// AddNewSubchannelAccount with the URL produced there, which may be an empty string after
        /// a failure.
        /// </summary>
        private void ShowSignUpDialog(string subChannel, string displayName, string url)
        {
            if (string.IsNullOrWhiteSpace(url)) url = @"https://www.vendor.example/";
            // Busy is cleared here because the calling chain raised it before authorization and
            // the modal dialog follows.
            RaiseRequestBusyFalse();
            if (BrowserControl.GetWebView2Available() == false)
            {
                _scxMessageWindowService.ShowNewEdgeVersionMessage(url);
                return;
            }

            using (var dialog = this.GetTypeFactory().CreateInstance<SCXAccountSignUpDialogController>())
            {
                dialog.SetData(subChannel, displayName, url);
                var settings = new WindowSettings()
                    .WithTitle(VerkaufswegeResources.SCXAccountSignUpDialog_Title)
                    .WithSize(new System.Windows.Size(1100, 800))
                    .WithMinSize(new System.Windows.Size(500, 350));
                _dialogWindowService.ShowDialog(dialog, settings);
            }
        }

        /// <summary>
        /// Returns true only if the OAuth check completes without throwing; every exception is
        /// reported to the user, with the sub-channel name in the caption, and turned into false.
        /// </summary>
        private async Task<bool> IsAuthorized(string subChannel)
        {
            try
            {
                await _channelService.CheckOAuthAuthorizationAsync();
            }
            catch (ScxClientJsonmessageException jsonmessageException)
            {
                // For JSON error responses, only the first error's message is wrapped as the inner
                // exception; with an empty error list the whole exception is wrapped instead.
                var firstError = jsonmessageException.Errors.FirstOrDefault();
                var ex = firstError == null
                    ? new SolvableException(
                        string.Format(VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError_Title, subChannel),
                        VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError,
                        jsonmessageException)
                    : new SolvableException(
                        string.Format(VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError_Title, subChannel),
                        VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError,
                        new Exception(firstError.ErrorMessage)
                    );
                _scxMessageWindowService.HandleException(ex);
                return false;
            }
            catch (Exception e)
            {
                var ex = new SolvableException(
                    string.Format(VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError_Title, subChannel),
                    VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError, e);
                _scxMessageWindowService.HandleException(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Opens the customer group management dialog, then reloads groups so edits made there show
        /// up in the price type rows.
        /// </summary>
        private void OpenCustomerGroupManagement()
        {
            _customerGroupCoreConnector.ShowDialog();
            // The cache is cleared first, otherwise RefreshData could return the groups loaded
            // before the dialog was opened.
            _customerGroupDataSource.ClearCache();
            _customerGroupDataSource.RefreshData();
            // Each price type row raises a change notification for its CustomerGroupDataSource
            // property, so its group selection rebinds to the reloaded list.
            foreach (var t in ViewModel.ChannelPriceTypeViewModel.DataSource)
                t.UpdateProperty(nameof(SCXChannelPriceTypeViewData.CustomerGroupDataSource));
        }

        /// <summary>
        /// Same pattern as the customer group handler: open the shipping method management, drop
        /// the cached delivery methods, reload them, then refresh the shipping rule list that
        /// displays them.
        /// </summary>
        private void OpenShippingRuleManagement()
        {
            _shippingRuleCoreConnector.VersandartenOeffnen();
            _deliveryMethodDataSource.ClearCache();
            _deliveryMethodDataSource.RefreshData();
            // The argument false is passed through to the list controller's RefreshData.
            _shippingListViewController.RefreshData(false);
        }

        /// <summary>
        /// Asks for a seller inventory report for the current account's shop, letting the user stop
        /// if requests are already pending.
        /// </summary>
        private void RequestSellerInventory()
        {
            var pendingRequests = _accountService
                .GetPendingSellerInventoryRequests(ViewModel.CurrentAccount.ShopKey.kShop)
                .ToList();

            // With no pending requests the report is created without a question.
            if (pendingRequests.Any())
            {
                // Example: one pending request uses the singular text; three pending requests use
                // the plural text formatted with 3.
                var message =
                    pendingRequests.Count == 1
                        ? VerkaufswegeResources.SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Text_Singular
                        : string.Format(VerkaufswegeResources.SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Text_Plural, pendingRequests.Count);

                // Answering No leaves without creating a report; Yes falls through to create
                // another one.
                if (DialogResult.No == _scxMessageWindowService.ShowMessage(message, VerkaufswegeResources.SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Caption, MessageBoxButton.YesNo, MessageBoxIcon.Question))
                    return;
            }

            _accountService.CreateSellerInventoryReport(ViewModel.CurrentAccount.ShopKey.kShop);
            _scxMessageWindowService.ShowInformation(
                VerkaufswegeResources.SCXAccountEditorView_Dialog_MessageBox_Report_Requested,
                VerkaufswegeResources.SCXAccountEditorView_Dialog_MessageBox_Report_Pending_Caption);
        }

        /// <summary>
        /// Starts the sign-up of a new sub-channel account as a task chain and returns without
        /// waiting for it: authorize, create a sign-up URL, show the dialog on the UI thread, then
        /// reload the seller and refresh the account list.
        /// </summary>
        public void AddNewSubchannelAccount(string subChannel, string displayName)
        {
            RaiseRequestBusyTrue();
            // Cancelling this source is how a failed step stops the remaining continuations, since
            // every stage receives its token.
            var cancellationTokenSource = new CancellationTokenSource();

            var cancellationToken = cancellationTokenSource.Token;


            // Calling IsAuthorized starts the check right away; the continuations below are
            // attached to that running task.
            var authorizeTask = IsAuthorized(subChannel)
                .ContinueWith(async task =>
                {
                    // A failed authorization has already been reported by IsAuthorized; busy is
                    // cleared and the token cancelled, so the dialog and reload stages are
                    // skipped.
                    if (task.Result == false)
                    {
                        RaiseRequestBusyFalse();
                        // After Cancel, the stages that receive this token and use the
                        // NotOnCanceled or OnlyOnRanToCompletion options do not run.
                        cancellationTokenSource.Cancel();
                        return string.Empty;
                    }

                    try
                    {
                        // ConfigureAwait(false) keeps this stage off the UI context; the dialog
                        // stage is moved back to the UI by ContinueWithUi.
                        var url = await _accountService.CreateSignUpUrlAsync(subChannel, cancellationToken)
                                                       .ConfigureAwait(false);
                        // If GetFremdanbindungExists returns true, an information message is shown
                        // before the URL is passed on; the sign-up continues either way.
                        if(_accountService.GetFremdanbindungExists())
                            MessageWindowService.ShowInformation(
                                VerkaufswegeResources.SCXAccountSignUpController_Fremde_Marktplatzanbindung_gefunden_Message,
                                VerkaufswegeResources.SCXAccountSignUpController_Fremde_Marktplatzanbindung_gefunden_Title);
                        return url;
                    }
                    catch (Exception e)
                    {
                        RaiseRequestBusyFalse();
                        var ex = new SolvableException(string.Format(VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError_Title, subChannel),
                            VerkaufswegeResources.SCXAccountSignUpController_SetChannelAsync_UnknownError, e);
                        _scxMessageWindowService.HandleException(ex);
                        // As in the authorization failure case, cancelling prevents the dialog and
                        // reload stages after an error has been shown.
                        cancellationTokenSource.Cancel();
                        return string.Empty;
                    }
                }, cancellationToken, TaskContinuationOptions.None, TaskScheduler.Default)
                .Unwrap()
                .ContinueWithUi(task => ShowSignUpDialog(subChannel, displayName, task.Result),
                    cancellationToken, TaskContinuationOptions.OnlyOnRanToCompletion)
                .ContinueWith(
                    async task =>
                    {
                        // Runs after the sign-up dialog closes, so a new account created in the
                        // browser is picked up by reloading the seller and refreshing the account
                        // list; finally always clears busy, even when the reload fails.
                        RaiseRequestBusyTrue();
                        try
                        {
                            await _channelService.ReloadSellerAsync(cancellationToken)
                                .ConfigureAwait(false);
                            await AccountChannelDataSource.RefreshDataAsync(cancellationToken)
                                .ConfigureAwait(false);
                        }
                        catch (Exception e)
                        {
                            var ex = new SolvableException(
                                "SCX",
                                VerkaufswegeResources.SCXAccountEditorController_ReloadSellerAsync_UnknownError, e);
                            _scxMessageWindowService.HandleException(ex);
                        }
                        finally
                        {
                            RaiseRequestBusyFalse();
                        }
                    }, cancellationToken, TaskContinuationOptions.NotOnCanceled,
                    TaskScheduler.Default);


            // The chain is already running; the discarded Task.Run keeps the method non-blocking,
            // and completion and errors are handled inside the continuations.
            _ = Task.Run(() => authorizeTask, cancellationToken);
        }

        /// <summary>
        /// Starts a single background seller reload on first startup without blocking the caller;
        /// failures are only written to the trace output and are not shown to the user.
        /// </summary>
        public override void OnStartup()
        {
            if (_initializeSeller) return;
            _initializeSeller = true;
            var source = new CancellationTokenSource();
            var cancellationToken = source.Token;
            _ = Task.Run(async () =>
                    {
                        try
                        {
                            await _channelService.ReloadSellerAsync(cancellationToken).ConfigureAwait(false);
                        }
                        catch (Exception e)
                        {
                            // Exceptions are caught here, so the background task does not end
                            // faulted.
                            System.Diagnostics.Trace.WriteLine(e);
                        }
                    },
                    cancellationToken);
        }

        /// <summary>
        /// Returns the SCX sub-channels as ChannelViewData entries owned by this controller; on
        /// failure the result is either empty or, when the service collected errors, the channels
        /// it did return.
        /// </summary>
        public async Task<IEnumerable<ChannelViewData>> GetSubChannelsAsync(CancellationToken cancellationToken = default)
        {
            IEnumerable<ChannelViewData> result = Enumerable.Empty<ChannelViewData>();

            try
            {
                var exceptions = new List<Exception>();
                var scxChannelList = await _channelService.GetAllChannelsAsync(exceptions, cancellationToken).ConfigureAwait(false);

                // The projection is assigned before the collected exceptions are checked, so
                // channels returned together with errors are still handed back after the error is
                // handled.
                result = scxChannelList.Select((c) => new ChannelViewData(this, c.Channel, c.DisplayName,
                                                                     c.AppId, true));
                // Only the first collected exception is raised; the others are not reported.
                if (exceptions.Any())
                    throw exceptions.First();
            }
            catch (ScxAuthentificationSolvableException scxAuthentificationSolvableException)
            {
                // Authentication problems are only logged as a warning, while any other failure is
                // shown to the user through HandleException.
                using (var logger = LoggerFactory.CreateDefaultScx())
                    logger.Warning(scxAuthentificationSolvableException.Message);
            }
            catch (Exception e)
            {
                var ex = new SolvableException(ChannelName,
                    VerkaufswegeResources.SCXAccountEditorController_GetSubChannelsAsync_UnknownError, e);
                _scxMessageWindowService.HandleException(ex);
            }


            // Stays Enumerable.Empty when GetAllChannelsAsync itself throws before the assignment.
            return result;
        }

        /// <summary>
        /// Licenses must be assigned before account states are computed, because the state is
        /// derived from each account's ScxLicenseData.
        /// </summary>
        public override async Task OnRefreshAccountDataSourceAsync()
        {
            await SetScxLicensesAsync().ConfigureAwait(false);
            SetAccountStateAsync();
        }

        /// <summary>
        /// Maps each account's license to an AccountChannelState and then lets the view model
        /// refresh its license display.
        /// </summary>
        private void SetAccountStateAsync()
        {
            // A valid license with no TerminatedFor date, or one at or before now, gives
            // ActiveAndClosed; a valid license whose TerminatedFor lies in the future gives
            // InactiveAndClosed; a missing or non-valid license gives InactiveAndOpen.
            foreach (var scxAccount in AccountFactory)
                if (scxAccount.ScxLicenseData is { Status: CYLATRO.Wawi.License.Core.Contracts.Model.LicenseStatus.Valid } &&
                    (scxAccount.ScxLicenseData.TerminatedFor == null ||
                     scxAccount.ScxLicenseData.TerminatedFor <= DateTimeOffset.Now))
                    scxAccount.AccountState = AccountChannelState.ActiveAndClosed;
                else
                {
                    // Reached only when the first condition failed, so a valid status here means
                    // TerminatedFor is set and lies in the future.
                    if (scxAccount.ScxLicenseData is
                        {
                            Status: CYLATRO.Wawi.License.Core.Contracts.Model.LicenseStatus.Valid
                        } &&
                        scxAccount.ScxLicenseData.TerminatedFor > DateTimeOffset.Now)
                        scxAccount.AccountState = AccountChannelState.InactiveAndClosed;
                    else
                        scxAccount.AccountState = AccountChannelState.InactiveAndOpen;
                }

            // Called once after all accounts are updated, not per account.
            ViewModel.RefreshLicense();
        }

        /// <summary>
        /// Links each account to its license in two steps: account to database shop via ShopId and
        /// AccountId, then shop to license via the license's seller_id metadata entry.
        /// </summary>
        private async Task SetScxLicensesAsync(CancellationToken cancellationToken = default)
        {
            var licenses = await _licenseAdministrationService
                                 .GetLicensesOfTypeAsync<CYLATRO.Wawi.License.Core.Contracts.License.IScxLicenseData>(cancellationToken).ConfigureAwait(false);
            // GetScxShops is synchronous and is moved to the thread pool so the database query
            // does not block the caller.
            var scxDatabaseShops = await Task
                                         .Run(() => _accountService.GetScxShops(null, true), cancellationToken)
                                         .ConfigureAwait(false);

            foreach (var scxAccount in AccountFactory)
            {
                // Accounts without a matching shop get a null shop, so the comparison below is
                // made against null.
                var shop = scxDatabaseShops.FirstOrDefault(s => s.ShopId == scxAccount.AccountId);
                // An account with no license whose seller_id equals the shop's SellerId gets null,
                // which SetAccountStateAsync turns into InactiveAndOpen.
                scxAccount.ScxLicenseData = licenses
                    .FirstOrDefault(license =>
                        license.MetaData.TryGetValue(@"seller_id", out var sellerId) &&
                        sellerId == shop?.SellerId);
            }
        }

        /// <summary>
        /// Refreshes the license display after the base handling of an account switch finishes.
        /// </summary>
        protected override Task OnCurrentAccountChangedAsync(ISCXAccount oldAccount, ISCXAccount newAccount, CancellationToken cancellationToken = default)
        {
            // ContinueWith without a continuation option runs whether the base task succeeded or
            // failed, but is skipped if the token is cancelled before it starts.
            return base.OnCurrentAccountChangedAsync(oldAccount, newAccount, cancellationToken).ContinueWith((task =>
            {
                ViewModel.RefreshLicense();
            }), cancellationToken);
        }
    }
}
