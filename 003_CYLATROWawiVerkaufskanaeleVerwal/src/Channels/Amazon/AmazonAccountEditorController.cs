/*
 * Runs the Amazon sales-channel account editor. The constructor builds lookup data sources and
 * list-view controllers and registers each one with the base class, to be refreshed either at
 * initialization or whenever the current account is refreshed. CreateViewModel then hands these,
 * together with commands, to the view model. Sellers from the sign-up service pass through
 * AddSeller, which reuses an account matched by seller id (possibly after asking to reactivate it)
 * or creates one with defaults, then copies the seller values in. When the current account
 * changes, the controller validates its status and moves its PropertyChanged handler from the old
 * account to the new one before deferring to the base class.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.TransferObjects.Verkaufskanaele;
using CYLATRO.Database;
using CYLATRO.Database.Repositories;
using CYLATRO.Database.Repositories.Dbo;
using CYLATRO.Entities.dbo.Table;
using CYLATRO.Mvvm.Command;
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Threading;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.FeatureFlags.Core.Contracts.ApplicationsServices;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Marktplatz.Amazon.UI.Contracts.ApplicationServices.Preisglaettung;
using CYLATRO.Wawi.Marktplatz.Amazon.UI.Contracts.ApplicationServices.Returns;
using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Wawi.UserManagement.Contracts.Repository;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Keys;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Buchungsdaten;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using cylatroDatabase;
using cylatroDatabase.classes.cylatroDBClasses;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Mvvm.DataSource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Visibility = System.Windows.Visibility;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon;

internal sealed class AmazonAccountEditorController : AccountEditorControllerBase<AmazonAccountEditorViewModel,
    IAmazonAccount, IAmazonAccountFactory>
{
    /// <summary>
    /// Status written to a saved report request instead of deleting it; BerichtLoeschen compares
    /// against and assigns this value.
    /// </summary>
    private const byte BerichtsanfrageStatusInaktiv = 2;

    /// <summary>
    /// Created in the constructor from DB.ConnectionFactory and owned by this controller, which
    /// disposes it in OnDisposing.
    /// </summary>
    private readonly PfAmazonPlattformRepository _plattformRepository;
    /// <summary>
    /// Platform lookup shared with the warehouse-marketplace data source, the report planning
    /// dialog and every SetAccountValues call, so seller values resolve against the same platform
    /// list.
    /// </summary>
    private readonly AmazonPlattformDataSource _amazonPlattformDataSource;

    private readonly AmazonPrimeShippingRuleDataSource _amazonPrimeShippingRuleDataSource;
    private readonly CompanyDataSource _companyDataSource;
    private readonly CustomerGroupDataSource _customerGroupDataSource;

    private readonly PaymentMethodDataSource _paymentMethodDataSource;
    private readonly ProcessingTimeTypeDataSource _processingTimeTypeDataSource;
    private readonly VcsModusDataSource _vcsModusDataSource;
    private readonly PositionNameSourceTypeDataSource _positionNameSourceTypeDataSource;
    private readonly DeliveryMethodDataSource _deliveryMethodDataSource;
    private readonly WawiUserDataSource _wawiUserDataSource;
    private readonly AmazonSignUpService _amazonSignUpService;
    private readonly AmazonLoadCustomDataTypeDataSource _amazonLoadCustomDataTypeDataSource;
    private readonly AmazonWarenlagerMarktplatzDataSource _amazonWarenlagerMarktplatzDataSource;
    private readonly IListViewController<AmazonWarenlagerMarktplatzViewData> _amazonWarenlagerMarktplatzListviewController;
    private readonly IListViewController<BerichtsanfrageViewData> _berichtsanfrageListviewController;
    private readonly IListViewController<PreiskonfigurationViewData> _preiskonfigurationListviewController;
    private readonly IListViewController<VersandgruppeViewData> _versandgruppeListviewController;
    private readonly BerichtsanfrageDataSource _berichtsanfrageDatasource;
    private readonly AmazonPreiskonfigurationDataSource _preiskonfigurationDataSource;
    private readonly VersandgruppenDataSource _versandgruppenDataSource;
    private readonly IPreisglaettungUiService _preisglaettungUiService;
    private readonly IAmazonInvoiceService _invoiceService;
    private readonly AmazonReturnWarehouseDataSource _returnWarehouseDataSource;

    /// <summary>
    /// Besides storing services, creates every data source and passes it through AssignDataSource,
    /// whose second argument decides when the base class reloads it.
    /// </summary>
    public AmazonAccountEditorController(IAmazonAccountFactory accountFactory,
        IAmazonPlattformService amazonPlattformService, ICommonSelectorDataGateway commonSelectorDataGateway,
        IUserAccountService userAccountService, IBenutzerDataGateway benutzerDataGateway,
        VerwaltungMessageWindowService messageWindowService, AmazonSignUpService amazonSignUpService,
        IPreisglaettungUiService preisglaettungUiService, IAmazonInvoiceService invoiceService)
        : base(DistributionType.Amazon, accountFactory, messageWindowService)
    {
        _amazonSignUpService = amazonSignUpService;
        _preisglaettungUiService = preisglaettungUiService;
        _plattformRepository = new PfAmazonPlattformRepository(DB.ConnectionFactory);
        _invoiceService = invoiceService;

        _positionNameSourceTypeDataSource =
            AssignDataSource(new PositionNameSourceTypeDataSource(), WhenDataSourceShouldRefresh.OnInitializeAsync);
        _processingTimeTypeDataSource =
            AssignDataSource(new ProcessingTimeTypeDataSource(), WhenDataSourceShouldRefresh.OnInitializeAsync);
        _amazonLoadCustomDataTypeDataSource =
            AssignDataSource(new AmazonLoadCustomDataTypeDataSource(), WhenDataSourceShouldRefresh.OnInitializeAsync);
        _vcsModusDataSource = AssignDataSource(new VcsModusDataSource(), WhenDataSourceShouldRefresh.OnInitializeAsync);
        _deliveryMethodDataSource = AssignDataSource(new DeliveryMethodDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnInitializeAsync);
        // Customer groups, platforms and Prime shipping rules use OnAccountRefreshedAsync, so they
        // reload with each account refresh rather than only once.
        _customerGroupDataSource = AssignDataSource(new CustomerGroupDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        _amazonPlattformDataSource = AssignDataSource(new AmazonPlattformDataSource(amazonPlattformService),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        _companyDataSource = AssignDataSource(new CompanyDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnInitializeAsync);
        _paymentMethodDataSource = AssignDataSource(new PaymentMethodDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnInitializeAsync);
        _wawiUserDataSource = AssignDataSource(new WawiUserDataSource(benutzerDataGateway, userAccountService),
            WhenDataSourceShouldRefresh.OnInitializeAsync);
        _amazonPrimeShippingRuleDataSource = AssignDataSource(
            new AmazonPrimeShippingRuleDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        // The delegate reads ViewModel.CurrentAccount only when the source loads, so ViewModel
        // need not exist yet here and the source always follows the selected account;
        // _amazonPlattformDataSource must already be assigned above, because its current value is
        // passed in.
        _amazonWarenlagerMarktplatzDataSource = AssignDataSource(
            new AmazonWarenlagerMarktplatzDataSource(() => ViewModel.CurrentAccount, _amazonPlattformDataSource),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        // Pairs the data source with a saved list layout key; the controller's ViewModel is handed
        // to the editor view model in CreateViewModel.
        _amazonWarenlagerMarktplatzListviewController =
            AssignListViewController(_amazonWarenlagerMarktplatzDataSource,
                DefinedListViewLayoutKeys.VerkaufskanaeleAmazonWarenlagerMarktplatz);

        _berichtsanfrageDatasource = AssignDataSource(new BerichtsanfrageDataSource(() => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);

        _berichtsanfrageListviewController =
            AssignListViewController(_berichtsanfrageDatasource,
                DefinedListViewLayoutKeys.VerkaufskanaeleAmazonBerichtsanfrage);

        _versandgruppenDataSource = AssignDataSource(new VersandgruppenDataSource(() => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);

        // Uses an inline layout key instead of an entry from DefinedListViewLayoutKeys.
        _versandgruppeListviewController = AssignListViewController(_versandgruppenDataSource,
            new ListViewLayoutKey("Verkaufskanaele_Amazon_Versandgruppen", "Amazon-Versandgruppen"));

        _preiskonfigurationDataSource = AssignDataSource(
            new AmazonPreiskonfigurationDataSource(() => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        _preiskonfigurationListviewController = AssignListViewController(_preiskonfigurationDataSource,
            DefinedListViewLayoutKeys.VerkaufskanaeleAmazonPreiskonfiguration);
        // Registered with OnInitialize, whereas the other initialize-time sources use
        // OnInitializeAsync.
        _returnWarehouseDataSource = AssignDataSource(new AmazonReturnWarehouseDataSource(commonSelectorDataGateway), WhenDataSourceShouldRefresh.OnInitialize);
    }

    /// <summary>
    /// The override is async void, so the base caller cannot await the sign-up flow; neuesKontoText
    /// and subChannel are ignored because new accounts are named from the seller instead.
    /// </summary>
    protected override async void OnAddNewAccount(string neuesKontoText, string subChannel = "")
    {
        await AuthorizeSeller().ConfigureAwait(true);
    }

    /// <summary>
    /// Fire-and-forget entry point; ConfigureAwait(false) is acceptable here because nothing after
    /// the await touches UI state directly.
    /// </summary>
    public async void ImportSellerAsync()
    {
        await ImportSeller().ConfigureAwait(false);
    }

    public override void OnStartup()
    {
    }

    /// <summary>
    /// AuthorizeCommand passes the current account to the sign-up service, while adding a new
    /// account passes null; either way the returned sellers go to AddSeller.
    /// </summary>
    private async Task AuthorizeSeller(IAmazonAccount? amazonAccount = null)
    {
        AddSeller(await _amazonSignUpService.SignUpAndImportSellers(AccountFactory, amazonAccount));
    }

    private async Task ImportSeller()
    {
        AddSeller(await _amazonSignUpService.ImportSellers(AccountFactory));
    }

    /// <summary>
    /// Each seller is matched by Merchant through TryGetExistingAccount, which may reactivate or
    /// remove an inactive match after asking; without a match a new account named after the seller
    /// is created and given defaults.
    /// </summary>
    private void AddSeller(IEnumerable<AmazonSeller> amazonSellers)
    {
        foreach (var seller in amazonSellers)
        {
            if (!TryGetExistingAccount(out var account, seller.Merchant))
            {
                account = AccountFactory.AddNewAccount(seller.Name);
                SetDefaultSettings(account);
            }

            // Defaults are applied before the seller values, so SetAccountValues can overwrite any
            // of them. The defaults are applied to new accounts only, not to reused ones.
            account.SetAccountValues(seller, _amazonPlattformDataSource);
        }
    }

    /// <summary>
    /// Company and payment method take the first entry of their data source, falling back to the
    /// empty item when the source has no entries; several options are switched on and VcsStartdatum
    /// is stamped in UTC.
    /// </summary>
    private void SetDefaultSettings(IAmazonAccount account)
    {
        account.CompanyKey =
            _companyDataSource.FirstOrDefault()?.Key ?? _companyDataSource.EmptyItem.Key;
        account.SendPriceAdjustment = true;
        account.FetchInventoryData = true;
        account.OrdersAutomaticallyPaid = true;
        account.PaymentMethodKey =
            _paymentMethodDataSource.FirstOrDefault()?.Key ?? _paymentMethodDataSource.EmptyItem.Key;
        account.UseOrderNotice = true;
        account.CreateDeliveryPosition = true;
        account.MaxBestandInitialSetzen = true;
        account.VcsStartdatum = DateTime.UtcNow;
    }

    /// <summary>
    /// Command lambdas read ViewModel and CurrentAccount when executed, not when built, so they
    /// always act on the account selected at click time.
    /// </summary>
    protected override AmazonAccountEditorViewModel CreateViewModel()
    {
        return new AmazonAccountEditorViewModel
        {
            AuthorizeCommand = new DevExpress.Mvvm.AsyncCommand(async () => { await AuthorizeSeller(ViewModel.CurrentAccount); }),
            RefreshCommand = new DevExpress.Mvvm.AsyncCommand(async () => { await RefreshAccountAsync(ViewModel.CurrentAccount); }),
            SelectAmazonCustomDataDirectoryCommand = new DelegateCommand(() => { SelectDirectory(ViewModel.CurrentAccount); }),
            ReturnConfigCommand = new AsyncCommand(
                token => OpenReturnConfigAsync(token),
                false
            ),
            BerichtHinzufuegenCommand = new DelegateCommand(() => BerichtHinzufuegen(ViewModel)),
            BerichtLoeschenCommand = new DelegateCommand(() => BerichtLoeschen(ViewModel)),
            VersandgruppeHinzufuegenCommand = new DelegateCommand(() => VersandgruppeHinzufuegen(ViewModel)),
            VersandgruppeLoeschenCommand = new DelegateCommand(() => VersandgruppeLoeschen(ViewModel)),
            VersandgruppeStandardCommand = new DelegateCommand(() => VersandgruppeStandard(ViewModel)),
            PreisglaettungKonfigurierenCommand = new DelegateCommand(() => PreisglaettungKonfigurieren(ViewModel)),
            SetNonProcessedToProcessedCommand = new DelegateCommand(() => SetNonProcessedToProcessed(ViewModel.CurrentAccount)),
            AmazonPrimeShippingRuleDataSource = _amazonPrimeShippingRuleDataSource,
            CompanyDataSource = _companyDataSource,
            CustomerGroupDataSource = _customerGroupDataSource,
            DeliveryMethodDataSource = _deliveryMethodDataSource,
            PaymentMethodDataSource = _paymentMethodDataSource,
            PositionNameSourceTypeDataSource = _positionNameSourceTypeDataSource,
            ProcessingTimeTypeDataSource = _processingTimeTypeDataSource,
            AmazonLoadCustomDataTypeDataSource = _amazonLoadCustomDataTypeDataSource,
            WawiUserDataSource = _wawiUserDataSource,
            AmazonWarenlagerMarktplatzViewModel = _amazonWarenlagerMarktplatzListviewController.ViewModel,
            AmazonWarenlagerMarktplatzDataSource = _amazonWarenlagerMarktplatzDataSource,
            BerichtsanfrageViewModel = _berichtsanfrageListviewController.ViewModel,
            BerichtsanfrageDataSource = _berichtsanfrageDatasource,
            VersandgruppeViewModel = _versandgruppeListviewController.ViewModel,
            VersandgruppenDataSource = _versandgruppenDataSource,
            PreiskonfigurationViewModel = _preiskonfigurationListviewController.ViewModel,
            PreiskonfigurationDataSource = _preiskonfigurationDataSource,
            VcsModusDataSource = _vcsModusDataSource,
            ReturnWarehouseDataSource = _returnWarehouseDataSource,
            ReturnConfigurationVisibility = GetVisibility()
        };
    }

    /// <summary>
    /// Resolves the return-reason dialog service on each call and returns its task, passing the
    /// command's cancellation token through.
    /// </summary>
    private Task OpenReturnConfigAsync(CancellationToken cancellationToken)
    {
        var dialogService = this.GetInstanceResolver().GetInstance<IAmazonReturnReasonConfigurationDialogService>();
        return dialogService.ShowDialogAsync(cancellationToken);
    }

    /// <summary>
    /// Visible only when a feature flag service can be resolved and reports AmazonReturn active;
    /// without a registered service the section is collapsed. Evaluated once, when the view model
    /// is created.
    /// </summary>
    private static Visibility GetVisibility() 
        => ObjectExtensions.DefaultDependencyResolver.TryGetInstance<IFeatureFlagService>(out var flag) && flag.IsFeatureActivated(CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.AmazonFeatureFlags.AmazonReturn) ? 
            Visibility.Visible : 
            Visibility.Collapsed;

    /// <summary>
    /// Acts only when exactly one price configuration is selected; zero or several selections do
    /// nothing.
    /// </summary>
    private void PreisglaettungKonfigurieren(AmazonAccountEditorViewModel viewModel)
    {
        if (viewModel.PreiskonfigurationViewModel.SelectedItems.Count != 1)
        {
            return;
        }

        var selectedItem = viewModel.PreiskonfigurationViewModel.SelectedItems.First();

        // The dialog runs in a discarded Task.Run, and the price configuration list is reloaded
        // only when the dialog returns true.
        _ = Task.Run(async () =>
        {
            if (await _preisglaettungUiService
                    .ShowDialogAsync(selectedItem.PreiskonfigurationModel, CancellationToken.None)
                    .ConfigureAwait(true))
            {
                await viewModel.PreiskonfigurationDataSource.RefreshDataAsync(CancellationToken.None)
                    .ConfigureAwait(true);
            }
        });
    }

    /// <summary>
    /// Deletes in two ways: unsaved requests (Id 0) are removed from the account, while saved ones
    /// (Id &gt; 0) stay and are set to the inactive status. Example: a selection with Ids 0, 5 and
    /// 7, where 7 is already inactive, removes 0, sets 5 to inactive and leaves 7 untouched.
    /// </summary>
    private void BerichtLoeschen(AmazonAccountEditorViewModel viewModel)
    {
        // ToList captures the unsaved models before RemoveRange and the refresh change the
        // underlying list.
        var listViewItems = viewModel.BerichtsanfrageViewModel.SelectedItems
            .Where(item => item.BerichtsanfrageModel.Id == 0)
            .Select(item => item.BerichtsanfrageModel).ToList();

        if (listViewItems.Any())
        {
            viewModel.CurrentAccount?.BerichtsanfrageModels.RemoveRange(listViewItems);
            viewModel.BerichtsanfrageDataSource.RefreshData();
        }

        // The Id > 0 filter keeps the just-removed unsaved requests out of this loop, and already
        // inactive requests are skipped.
        foreach (var item in viewModel.BerichtsanfrageViewModel.SelectedItems.Where(item =>
                     item.BerichtsanfrageModel.Id > 0 &&
                     item.BerichtsanfrageModel.Status != BerichtsanfrageStatusInaktiv))
        {
            item.BerichtsanfrageModel.Status = BerichtsanfrageStatusInaktiv;
        }

        // A second refresh makes the status changes visible even when nothing was removed.
        viewModel.BerichtsanfrageDataSource.RefreshData();
    }

    private void BerichtHinzufuegen(AmazonAccountEditorViewModel viewModel)
    {
        this.GetInstanceResolver()
            .GetInstance<BerichtsplanungDialogService>().ShowBerichtsplanung(
                _amazonPlattformDataSource, viewModel);
    }

    /// <summary>
    /// Groups that still have offers (HasAngebot) are listed in an error message and kept; all
    /// other selected groups are removed regardless of that message.
    /// </summary>
    private void VersandgruppeLoeschen(AmazonAccountEditorViewModel viewModel)
    {
        // This is a lazy query over SelectedItems and is enumerated again by Any, by the message
        // and by RemoveRange, so the selection must not change in between.
        var deleteVersandGruppen =
            viewModel.VersandgruppeViewModel.SelectedItems.Select(item => item.VersandgruppeModel);

        var canNotDeletedVersandgruppe = deleteVersandGruppen.Where(item => item.HasAngebot);

        if (canNotDeletedVersandgruppe.Any())
        {
            UseMessageWindowService(service =>
            {
                // Format argument 0 is a line break and argument 1 the names of the blocked
                // groups, one per line.
                service.ShowError(string.Format(
                    VerwaltungResources.Verkaufskanal_Amazon_Versand_Button_VersandgruppeLoeschen_Fehler,
                    Environment.NewLine,
                    string.Join("\r\n", canNotDeletedVersandgruppe.Select(item => item.Name))),
                    VerwaltungResources.Verkaufskanal_Amazon_Versand_Button_VersandgruppeLoeschen_FehlerHeader);

                return DialogResult.OK;
            });
        }

        // Removal still runs after the error, so a mixed selection deletes the groups that can be
        // deleted.
        viewModel.CurrentAccount?.VersandgruppeModels.RemoveRange(deleteVersandGruppen.Where(item => !item.HasAngebot));
        viewModel.VersandgruppenDataSource.RefreshData();
    }

    /// <summary>
    /// The new group gets the current account's user key (0 without one) and a name generated from
    /// the existing groups; without a current account the model is not added, but the refresh still
    /// runs.
    /// </summary>
    private void VersandgruppeHinzufuegen(AmazonAccountEditorViewModel viewModel)
    {
        var model = this.GetInstanceResolver().GetInstance<IVersandgruppeModel>();

        model.Init(new PfAmazonVersandgruppenEntity
        {
            UserId = viewModel.CurrentAccount?.AmazonUserKey?.kUser ?? 0,
            Name = viewModel.VersandgruppenDataSource.CreateVersandGruppeName(
                viewModel.CurrentAccount?.VersandgruppeModels.ToList())
        });

        viewModel.CurrentAccount?.VersandgruppeModels.Add(model);
        viewModel.VersandgruppenDataSource.RefreshData();

        // Selects the last row, relying on the new group being appended at the end of the list.
        viewModel.VersandgruppeViewModel.SelectionSynchronizer.SelectLast();
    }

    /// <summary>
    /// Clears Standard on every group in the data source, then sets it only on the first selected
    /// group, so one group ends up flagged; with no selection the list is just refreshed.
    /// </summary>
    private void VersandgruppeStandard(AmazonAccountEditorViewModel viewModel)
    {
        var selection = viewModel.VersandgruppeViewModel.SelectedItems.FirstOrDefault();


        if (selection != null)
        {
            viewModel.VersandgruppenDataSource.ForEach(item => item.Standard = false);
            selection.Standard = true;

            MessageWindowService.ShowInformation(
                string.Format(VerwaltungResources.Verkaufskanal_Amazon_Versand_Button_VersandgruppeStandard_Hinweis_Message,
                    selection.Name),
                "VerkaufskanaeleAmazonVersandgruppeStandard2",
                VerwaltungResources.Verkaufskanal_Amazon_Versand_Button_VersandgruppeStandard_Hinweis_Title);
        }

        viewModel.VersandgruppenDataSource.RefreshData();
    }

    /// <summary>
    /// Only an OK result stores the chosen folder; cancelling leaves the existing path unchanged.
    /// </summary>
    private void SelectDirectory(IAmazonAccount amazonAccount)
    {
        var dialog = new System.Windows.Forms.FolderBrowserDialog();
        var result = dialog.ShowDialog();
        if (result == System.Windows.Forms.DialogResult.OK)
        {
            amazonAccount.SelectedAmazonCustomDataPath = dialog.SelectedPath;
        }
    }

    /// <summary>
    /// Releases unprocessed invoices from VcsStartdatum onward. Without a start date nothing
    /// happens; a count of zero only shows a notice; otherwise the user confirms with Yes/No, and
    /// Yes marks the invoices for processing and logs the change.
    /// </summary>
    private void SetNonProcessedToProcessed(IAmazonAccount viewModelCurrentAccount)
    {
        if (viewModelCurrentAccount.VcsStartdatum == null)
        {
            return;
        }

        var count =
            _invoiceService.GetCountNotProcessedInvoices(viewModelCurrentAccount.AmazonUserKey,
                viewModelCurrentAccount.VcsStartdatum.Value);

        if (count == 0)
        {
            // Only this notice is marshalled to the UI thread; the Yes/No question below is shown
            // directly on the calling thread.
            ExecuteAction.OnUIThread(() =>
            {
                MessageWindowService.ShowMessage(
                    string.Format(
                        VerwaltungResources.Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteNichtVorhanden_Info_Message,
                        viewModelCurrentAccount.VcsStartdatum?.ToShortDateString()),
                    VerwaltungResources.Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteNichtVorhanden_Info_Title,
                    MessageBoxButton.OK,
                    MessageBoxIcon.Information);
            });

            return;
        }

        var result = MessageWindowService.ShowMessage(
            string.Format(
                VerwaltungResources.Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteVerarbeiten_Info_Message,
                count, viewModelCurrentAccount.VcsStartdatum?.ToShortDateString(), Environment.NewLine),
            VerwaltungResources.Verkaufskanal_Amazon_Rechnungen_NichtVerarbeiteteVerarbeiten_Info_Title,
            MessageBoxButton.YesNo,
            MessageBoxIcon.Information);

        if (result == DialogResult.Yes)
        {
            _invoiceService.SetForProcessing(viewModelCurrentAccount.AmazonUserKey,
                viewModelCurrentAccount.VcsStartdatum.Value);

            var angemeldeterBenutzer = BenutzerManager.Current.AngemeldeterBenutzer;

            // The log entry records the account's user id, the logged-in user's name and id, the
            // start date and the number of released invoices.
            cylatroLog.Log(
                $"VKV-Amazon: Für das Amazon-Konto mit der Id {viewModelCurrentAccount.AmazonUserKey.kUser} wurden von {angemeldeterBenutzer.cName}({angemeldeterBenutzer.kBenutzer}) folgende Änderungen vorgenommen:\r\nAb dem Startdatum {viewModelCurrentAccount.VcsStartdatum?.ToShortDateString()} wurden {count} nicht verarbeitete Belege zur Verarbeitung freigeben!",
                cylatroLog.Typ.Verbose, cylatroLog.Vorgang.None);
        }
    }

    protected override IAccountChannelDataSource<IAmazonAccount> CreateChannelDataSource()
    {
        return new AmazonAccountChannelDataSource(AccountFactory);
    }

    /// <summary>
    /// The confirmation text uses the current account's name and platform name, so both must be set
    /// when a delete is requested.
    /// </summary>
    protected override string GetDeleteMessage()
    {
        var account = ViewModel.CurrentAccount;

        return string.Format(VerkaufswegeResources.AmazonAccountEditorController_DeleteAccount_Konto_Löschen,
            account.AccountName, account.AmazonPlattform.Name);
    }

    protected override string GetDeleteTitle()
    {
        return VerkaufswegeResources.AmazonAccountEditorController_DeleteAccount_KontoLöschenCaption;
    }

    /// <summary>
    /// Only a VcsModus change triggers the confirmation hint; other property changes are ignored
    /// here.
    /// </summary>
    protected override void OnCurrentAccountPropertyChanged(IAmazonAccount account, string propertyName)
    {
        if (propertyName.Equals(nameof(IAmazonAccount.VcsModus)))
        {
            VcsModusHint(account);
        }
    }

    /// <summary>
    /// Runs only when the account requests a hint. Automatic upload is accepted without asking, the
    /// external-tool and deactivate modes are accepted only on OK, and any other mode throws.
    /// </summary>
    private void VcsModusHint(IAmazonAccount account)
    {
        if (!account.NeedVcsHint)
        {
            return;
        }

        switch (account.VcsModus)
        {
            case VcsModus.AutomatischMitUploadVonRechnungen:
                account.AcceptVcsModusChanges(true);
                break;
            case VcsModus.NutzungVonExternemToolZurRechnungsstellung:
                account.AcceptVcsModusChanges(UseMessageWindowService(service => service.ShowMessage(
                    VerwaltungResources.Verkaufskanal_Amazon_Rechnungen_VCSModus_NutzungVonExternemToolZurRechnungsstellung_Warning,
                    VerwaltungResources.Verkaufskanal_Amazon_Rechnungen_VCSModus_Warning_Caption, MessageBoxButton.OKCancel,
                    MessageBoxIcon.Warning)) == DialogResult.OK);
                break;
            case VcsModus.Deaktivieren:
                account.AcceptVcsModusChanges(UseMessageWindowService(service => service.ShowMessage(
                    VerwaltungResources.Verkaufskanal_Amazon_Rechnungen_VCSModus_Deaktivieren_Warning,
                    VerwaltungResources.Verkaufskanal_Amazon_Rechnungen_VCSModus_Warning_Caption, MessageBoxButton.OKCancel,
                    MessageBoxIcon.Warning)) == DialogResult.OK);
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Without a new account, or after cancellation, it returns before the base call as well; a
    /// null or new company key is replaced by the empty item before the status check.
    /// </summary>
    protected override async Task OnCurrentAccountChangedAsync(IAmazonAccount? oldAccount, IAmazonAccount? newAccount,
        CancellationToken cancellationToken = new())
    {
        if (newAccount is null || cancellationToken.IsCancellationRequested)
        {
            return;
        }

        if (newAccount.CompanyKey.IsNullOrNew())
        {
            newAccount.CompanyKey =
                _companyDataSource.EmptyItem.Key;
        }

        ValidateAccountStatus(newAccount);

        if (oldAccount is not null)
        {
            // Detaching from the old account stops it from raising the Prime shipping hint after
            // the user switches to another account.
            oldAccount.PropertyChanged -= AccountOnPropertyChanged;
        }

        newAccount.PropertyChanged += AccountOnPropertyChanged;

        await base.OnCurrentAccountChangedAsync(oldAccount, newAccount, cancellationToken);
    }

    /// <summary>
    /// Reacts only to VersandartPrimeStandardKey, compared case-insensitively, and only for changes
    /// raised by an Amazon account.
    /// </summary>
    private void AccountOnPropertyChanged(object? sender, PropertyChangedEventArgs args)
    {
        if (!args.PropertyName.Equals("VersandartPrimeStandardKey", StringComparison.InvariantCultureIgnoreCase))
        {
            return;
        }

        if (sender is not IAmazonAccount account)
        {
            return;
        }

        // The property pattern matches only a rule that exists and is not Prime, so an unknown key
        // or a missing ViewModel shows nothing.
        if (ViewModel?.AmazonPrimeShippingRuleDataSource.FirstOrDefault(item =>
                item.Key == account.VersandartPrimeStandardKey) is { IsAmazonPrime: false })
        {
            MessageWindowService.ShowMessage(VerkaufswegeResources.AmazonAccountEditorController_VersandartNichtPrime_Message,
                VerkaufswegeResources.AmazonAccountEditorController_VersandartNichtPrime_Titel,
                MessageBoxButton.OK,
                MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// The base class is disposed first, then the repository this controller created itself.
    /// </summary>
    protected override void OnDisposing()
    {
        base.OnDisposing();
        _plattformRepository.Dispose();
    }

    /// <summary>
    /// Clears any previous status message before deciding, so a terminated warning from the last
    /// account does not carry over; called on account change and after refresh.
    /// </summary>
    private void ValidateAccountStatus(IAmazonAccount account)
    {
        AccountStatusController.Hide();

        if (account.IsTerminated)
        {
            AccountStatusController.SetWarning(VerkaufswegeResources.Amazon_ConnectionView_AccountTerminated);
        }
    }

    /// <summary>
    /// Looks up the seller whose Merchant equals the account's SellerId exactly. If none is found
    /// it warns; if nothing differs it only informs; otherwise it copies the values, rechecks the
    /// status and reports the change.
    /// </summary>
    private async Task RefreshAccountAsync(IAmazonAccount amazonAccount)
    {
        var info = (await _amazonSignUpService.GetSeller().ConfigureAwait(true))
            .FirstOrDefault(x => x.Merchant == amazonAccount.SellerId);

        if (info is null)
        {
            UseMessageWindowService(service =>
                service.ShowWarning(
                    string.Format(VerkaufswegeResources
                        .AmazonAccountEditorController_Refresh_Warning_NoSellerFound,
                        amazonAccount.SellerName), "", null));
            return;
        }

        if (amazonAccount.EqualsSeller(info))
        {
            UseMessageWindowService(service =>
                service.ShowInformation(string.Format(VerkaufswegeResources
                        .AmazonAccountEditorController_Refresh_Information_NothingChanged,
                        amazonAccount.SellerName), ""));

            return;
        }

        amazonAccount.SetAccountValues(info, _amazonPlattformDataSource);
        ValidateAccountStatus(amazonAccount);
        UseMessageWindowService(service =>
            service.ShowInformation(string.Format(VerkaufswegeResources
                    .AmazonAccountEditorController_Refresh_Information_ChangesReceived,
                    amazonAccount.SellerName), ""));
    }

    /// <summary>
    /// Matches a seller id exactly or as a prefix followed by '#', using ordinal comparison; for
    /// example "A1" matches "A1" and "A1#DE" but not "A12". An active match is reused; for an
    /// inactive one the user chooses between reactivating it and removing it, and removal returns
    /// false so the caller creates a fresh account.
    /// </summary>
    private bool TryGetExistingAccount(out IAmazonAccount amazonAccount, string sellerId)
    {
        // If several accounts match, the first one found by the factory is used.
        amazonAccount = AccountFactory.FirstOrDefault(x => x.SellerId.Equals(sellerId, StringComparison.Ordinal) ||
                                                           x.SellerId.StartsWith($"{sellerId}#",
                                                               StringComparison.Ordinal));

        if (amazonAccount is null)
        {
            return false;
        }

        if (amazonAccount.IsActive)
        {
            return true;
        }

        var message = $"{VerkaufswegeResources.AmazonAccountEditorSessionData_ShouldReactiveAccountWithSameSellerId}{Environment.NewLine}{Environment.NewLine}{VerkaufswegeResources.AmazonAccountEditorSessionData_ShouldReactiveAccountWithSameSellerId_DetailInformation}";
        var answer = UseMessageWindowService(service =>
            service.Ask(message,
                VerkaufswegeResources.AmazonAccountEditorSessionData_ShouldReactiveAccountWithSameSellerId_Title,
                MessageBoxButton.YesNo,
                MessageBoxIcon.Question));

        if (answer == DialogResult.No)
        {
            AccountFactory.RemoveAccount(amazonAccount.AccountKey);
            return false;
        }

        AccountFactory.ChangeIsActive(amazonAccount, true);
        return true;
    }
}
