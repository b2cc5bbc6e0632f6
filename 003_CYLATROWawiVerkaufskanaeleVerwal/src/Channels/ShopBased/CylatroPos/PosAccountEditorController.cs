/*
 * Drives the editor for point-of-sale channel accounts: it builds the view model, registers the
 * selection data sources (company, category, warehouse, return warehouse, shipping method,
 * language, printer, registers) and keeps the current account's fields consistent while the user
 * edits. Registers ("Kassen") are added through a pairing service and dialog, removed after
 * confirmation, and blocked or unblocked against the license count read from the core connector.
 * Each of these changes ends in UpdateStatus, which shows active registers against licenses.
 * Warehouse edits cascade from warehouse to warehouse type to warehouse place, with each reload
 * refreshing the next data source and falling back to a key it still offers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Ausgabe.Contracts;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Database;
using CYLATRO.Database.Repositories.Dbo;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Keys;
using CYLATRO.Mvvm.Command;
using CYLATRO.Mvvm.Controller;
using CYLATRO.Wawi.ArtikelVerwaltung.Core.Contracts.Repositories;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Behaviors;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.CoreConnector.Contracts.Marketplace;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos;

using DbSpracheUsedRepository = SpracheUsedRepository;

/// <summary>
/// The generic arguments bind the base editor to the POS view model, account interface and factory;
/// every register and shipping method change on the account goes through AccountFactory.
/// </summary>
internal class PosAccountEditorController : AccountEditorControllerBase<PosAccountEditorViewModel, IPosAccount, IPosAccountFactory>
{
    /// <summary>
    /// Layout key of the register list, handed to AssignListViewController in the constructor.
    /// </summary>
    private static readonly ListViewLayoutKey VerkaufskanaelePosKassen
        = new ListViewLayoutKey("Verkaufskanaele_POS_Kassen", "Kassen");

    private readonly IDialogWindowService _dialogWindowService;
    private readonly ICylatroPosCoreConnector _posCoreConnector;
    private readonly VerwaltungMessageWindowService _messageWindowService;
    private readonly CompanyDataSource _firmaDataSource;
    private readonly CategoryDataSource _categoryDataSource;
    private readonly WarehouseDataSource _warehouseDataSource;
    private readonly WarehouseTypDataSource _warehouseTypDataSource;
    private readonly WarehousePlacesDataSource _warehousePlaceDataSource;
    /// <summary>
    /// A second WarehouseDataSource instance, separate from _warehouseDataSource, so the return
    /// warehouse list feeds only ReturnWarehousePlacesDataSource and does not share state with the
    /// normal warehouse cascade.
    /// </summary>
    private readonly WarehouseDataSource _returnWarehouseDataSource;
    private readonly ReturnWarehousePlacesDataSource _returnWarehousePlaceDataSource;
    private readonly PosPrinterDataSource _printerDataSource;
    private readonly PosAccountKasseDataSource _posAccountKasseDataSource;
    /// <summary>
    /// Child list controller for the registers; AddRegisterAsync and DeleteRegister add and remove
    /// rows here directly instead of reloading the whole data source.
    /// </summary>
    private readonly IListViewController<PosAccountKasseViewData> _kassenListViewController;
    private readonly ShippingMethodDataSource _shippingMethodDataSource;
    private readonly LanguageUsedDataSource _languageUsedDataSource;

    /// <summary>
    /// Creation order matters: _warehouseDataSource must exist before the type and place sources
    /// that receive it, and _returnWarehouseDataSource before the return place source. The lambdas
    /// read ViewModel.CurrentAccount only when invoked, so each data source sees whichever account
    /// is current at refresh time.
    /// </summary>
    public PosAccountEditorController(IDialogWindowService dialogWindowService,
        ICylatroPosCoreConnector posCoreConnector,
        ICommonSelectorDataGateway commonSelectorDataGateway,
        IKategorieTreeRepository kategorieDataGateway,
        IPosAccountFactory accountFactory,
        VerwaltungMessageWindowService messageWindowService,
        IDruckerRepository printeRepository)
        : base(DistributionType.CylatroPos, accountFactory, messageWindowService)
    {
        _dialogWindowService = dialogWindowService;
        _posCoreConnector = posCoreConnector;
        _messageWindowService = messageWindowService;
        _firmaDataSource = AssignDataSource(new CompanyDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnInitializeAsync);
        _categoryDataSource = AssignDataSource(new CategoryDataSource(kategorieDataGateway),
            WhenDataSourceShouldRefresh.OnInitializeAsync);
        _warehouseDataSource = AssignDataSource(new WarehouseDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnInitialize);
        _warehouseTypDataSource = AssignDataSource(new WarehouseTypDataSource(_warehouseDataSource,
                () => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnInitialize);
        _warehousePlaceDataSource = AssignDataSource(
            new WarehousePlacesDataSource(commonSelectorDataGateway, _warehouseDataSource, _warehouseTypDataSource,
                () => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnInitialize);
        _returnWarehouseDataSource = AssignDataSource(new WarehouseDataSource(commonSelectorDataGateway),
            WhenDataSourceShouldRefresh.OnInitialize);
        _shippingMethodDataSource = AssignDataSource(new ShippingMethodDataSource(commonSelectorDataGateway, () => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        // The language repository is built here on its own new DatabaseConnection rather than
        // coming from the constructor parameters.
        var spracheUsedRepository = new DbSpracheUsedRepository(new DatabaseConnection());
        _languageUsedDataSource = AssignDataSource(new LanguageUsedDataSource(spracheUsedRepository), WhenDataSourceShouldRefresh.OnInitializeAsync);

        _returnWarehousePlaceDataSource = AssignDataSource(
            new ReturnWarehousePlacesDataSource(commonSelectorDataGateway, _returnWarehouseDataSource,
                () => ViewModel.CurrentAccount),
            WhenDataSourceShouldRefresh.OnInitialize);
        _printerDataSource = AssignDataSource(
            new PosPrinterDataSource(() => ViewModel.CurrentAccount?.ShopKey, printeRepository),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        // The callback attaches OnPosKassePropertyChanged to each loaded register, so blocking
        // toggles on loaded rows are handled like those on rows added in AddRegisterAsync.
        _posAccountKasseDataSource = AssignDataSource(
            new PosAccountKasseDataSource(() => ViewModel.CurrentAccount, item => item.PropertyChanged += OnPosKassePropertyChanged),
            WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);

        _kassenListViewController = AssignListViewController(_posAccountKasseDataSource, VerkaufskanaelePosKassen);
        AddChildController(_kassenListViewController);
    }

    /// <summary>
    /// Zero licenses only produces a warning; initialization still continues through the base call.
    /// </summary>
    protected override Task OnInitializeAsync()
    {
        if (_posCoreConnector.GetAnzahlLizenzen() == 0)
        {
            UseMessageWindowService(service => service.ShowMessage(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_KeineLizenz_Text,
                VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_KeineLizenz_Caption,
                MessageBoxButton.OK, MessageBoxIcon.Warning));
        }

        return base.OnInitializeAsync();
    }

    protected override PosAccountEditorViewModel CreateViewModel()
    {
        // DeleteRegisterCommand is enabled only for a non-empty selection through
        // CanExecuteDeleteRegister. The data sources are passed through AssignDataSource a second
        // time, here with the triggers listed, which for several warehouse sources differ from
        // those used in the constructor.
        var viewModel = new PosAccountEditorViewModel
        {
            AddRegisterCommand = new AsyncCommand(AddRegisterAsync),
            DeleteRegisterCommand = new DelegateCommand<IList<PosAccountKasseViewData>>(DeleteRegister, CanExecuteDeleteRegister),
            OpenQueueCommand = new DelegateCommand(OpenQueue),
            CompanyDataSource = AssignDataSource(_firmaDataSource, WhenDataSourceShouldRefresh.OnInitializeAsync),
            CategoryDataSource = AssignDataSource(_categoryDataSource, WhenDataSourceShouldRefresh.OnInitializeAsync),
            WarehouseDataSource = AssignDataSource(_warehouseDataSource, WhenDataSourceShouldRefresh.OnInitializeAsync),
            WarehouseTypDataSource = AssignDataSource(_warehouseTypDataSource, WhenDataSourceShouldRefresh.OnInitializeAsync),
            WarehousePlaceDataSource = AssignDataSource(_warehousePlaceDataSource,WhenDataSourceShouldRefresh.OnInitializeAsync),
            ReturnWarehouseDataSource = AssignDataSource(_returnWarehouseDataSource,WhenDataSourceShouldRefresh.OnInitializeAsync),
            ReturnWarehousePlaceDataSource = AssignDataSource(_returnWarehousePlaceDataSource,WhenDataSourceShouldRefresh.OnInitializeAsync),
            ShippingMethodDataSource = AssignDataSource(_shippingMethodDataSource, WhenDataSourceShouldRefresh.OnAccountRefreshedAsync),
            LanguageUsedDataSource = AssignDataSource(_languageUsedDataSource, WhenDataSourceShouldRefresh.OnInitializeAsync),
            PrinterDataSource = AssignDataSource(_printerDataSource, WhenDataSourceShouldRefresh.OnInitializeAsync),
            PosAccountKasseViewModelDataSource = new CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared.ViewModelDataSource<PosAccountKasseViewData>(_posAccountKasseDataSource,
                _kassenListViewController.ViewModel)
        };
        // Shipping method and root category edits arrive through this handler. LanguageChanging is
        // detached again in OnDisposing.
        viewModel.PropertyChanged += ViewModelOnPropertyChanged;
        viewModel.LanguageChanging += OnLanguageChanging;
        return viewModel;
    }

    /// <summary>
    /// Only accounts that already have a saved shop key ask for confirmation; a new account changes
    /// language freely. Setting e.Cancel tells the view model that the change was refused.
    /// </summary>
    private void OnLanguageChanging(object sender, CancelableEventArgs e)
    {
        if (ViewModel.CurrentAccount.ShopKey.IsNullOrNew())
            return;

        List<IDialogCommandViewModel> commands =
        [
            new DialogCommandViewModel(VerwaltungResources.PosAccountEditorController_OnLanguageChanging_Button_ChangeLanguage, default),
            DialogCommandViewModel.CancelCommand(null)
        ];
        var dialogResult = _messageWindowService.ShowCustomMessage(VerwaltungResources.PosAccountEditorController_OnLanguageChanging_AreYouSure_Text, VerwaltungResources.PosAccountEditorController_OnLanguageChanging_AreYouSure_Title, commands);
        if (dialogResult.IsCancel)
        {
            e.Cancel = true;
        }
    }

    private void ViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(PosAccountEditorViewModel.UseRootCategory))
        {
            // Turning UseRootCategory off resets the account's category to the root category
            // constant. OnCurrentAccountChangedAsync derives UseRootCategory back from that same
            // key.
            if (ViewModel.UseRootCategory == false && ViewModel.CurrentAccount is not null)
            {
                ViewModel.CurrentAccount.CategoryKey = KategorieKeyConstants.WawiWurzelKategorie();
            }
        }
        if (e.PropertyName == nameof(PosAccountEditorViewModel.SelectedShippingMethods))
        {
            SyncShippingMethods();
        }
    }

    /// <summary>
    /// Makes the account's shipping methods match the selection in two passes. Example: account {A,
    /// B}, selection {B, C}: the first loop removes A, the second adds C, which leaves {B, C}. It
    /// returns early when the view model reports that both already match, for example right after
    /// ReloadShippingMethods copied the account's list into the selection.
    /// </summary>
    private void SyncShippingMethods()
    {
        if (ViewModel.SelectedShippingMethodsEqualsAccountVersandarten)
        {
            return;
        }

        // ToList takes a snapshot so RemoveVersandart can change Versandarten while this loop
        // runs.
        foreach (var posAccountVersandart in ViewModel.CurrentAccount.Versandarten.ToList())
        {
            if (ViewModel.SelectedShippingMethods.All(item => item != posAccountVersandart.VersandartKey))
            {
                AccountFactory.RemoveVersandart(ViewModel.CurrentAccount, posAccountVersandart);
            }
        }

        foreach (var versandartKey in ViewModel.SelectedShippingMethods)
        {
            if (ViewModel.CurrentAccount.Versandarten.All(item => item.VersandartKey != versandartKey))
            {
                AccountFactory.AddVersandart(ViewModel.CurrentAccount, versandartKey);
            }
        }
    }

    /// <summary>
    /// A null or empty selection disables the delete command.
    /// </summary>
    private bool CanExecuteDeleteRegister(IList<PosAccountKasseViewData> items)
    {
        return !(items is null) && items.Any();
    }

    /// <summary>
    /// Pairs a new register. First the license check, then the pairing server data, then the
    /// registration dialog; the account is changed only when the dialog reports success.
    /// </summary>
    private async Task AddRegisterAsync(CancellationToken cancellationToken = default)
    {
        // Active registers are counted over every account in AccountChannelDataSource. Example: 3
        // licenses and 3 unblocked registers gives 3 <= 3, so adding is refused.
        if (_posCoreConnector.GetAnzahlLizenzen() <= GetCountAktiveKassen())
        {
            MessageWindowService.ShowMessage(
                VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Text,
                VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Caption,
                MessageBoxButton.OK, MessageBoxIcon.Warning);

            return;
        }

        Sync.Core.ApplicationServices.PairingService pairingService;
        Sync.Core.Domain.AuthenticationData serverData;

        try
        {
            pairingService = GetTypeFactory().CreateInstance<Sync.Core.ApplicationServices.PairingService>();
            // ConfigureAwait(true) resumes on the captured context, so the message boxes and
            // dialog below are shown from the UI thread.
            serverData = await pairingService.GetServerDataAsync(cancellationToken).ConfigureAwait(true);
        }
        catch (Sync.Core.ApplicationServices.ServerNotStartedException exception)
        {
            MessageWindowService.ShowMessage(
                VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingServerNotRunning_Text,
                VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_RegisterPairingServerNotRunning_Caption,
                MessageBoxButton.OK, MessageBoxIcon.Error);
            return;
        }
        catch (Sync.Core.ApplicationServices.ServerNotStartedForTenantException exception)
        {
            MessageWindowService.ShowMessage(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_ServerNotForCurrentTenantStarted_Text,
                VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_ServerNotConfigured_Caption,
                MessageBoxButton.OK, MessageBoxIcon.Information);
            return;
        }
        catch (SocketException exception)
        {
            MessageWindowService.ShowMessage(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_ServerNotForCurrentTenantStarted_Text,
                VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_ServerNotConfigured_Caption,
                MessageBoxButton.OK, MessageBoxIcon.Information);
            return;
        }

        var windowSettings = new WindowSettings()
            .WithTitle(VerwaltungResources.Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_Title)
            .WithFixedSize(new System.Windows.Size(400, 360));

        var dialogController = GetTypeFactory().CreateInstance<PosAddNewRegisterDialogController>();
        // The dialog reuses the pairing service instance and server data obtained above instead of
        // contacting the server again.
        dialogController.SetBaseData(pairingService, serverData);

        _dialogWindowService.ShowDialog(dialogController, windowSettings);

        if (!dialogController.IsRegistered)
        {
            return;
        }

        // Identifier and AuthToken come from the completed dialog. The handler is attached so a
        // later block or unblock on this register triggers the license check.
        var kasse = AccountFactory.AddKasse(ViewModel.CurrentAccount, dialogController.Identifier, dialogController.AuthToken);
        kasse.PropertyChanged += OnPosKassePropertyChanged;
        _kassenListViewController.Add(new(kasse));
        UpdateStatus();
    }

    /// <summary>
    /// Asks once for the whole selection. Rows leave the list and lose their handler only when the
    /// factory reports that the register was removed from the account.
    /// </summary>
    private void DeleteRegister(IList<PosAccountKasseViewData> items)
    {
        var result = MessageWindowService.ShowMessage(
            VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_DeleteRegister_Text,
            VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_DeleteRegister_Caption,
            MessageBoxButton.YesNo, MessageBoxIcon.Question);
        if (result != DialogResult.Yes)
        {
            return;
        }

        foreach (var item in items)
        {
            if (AccountFactory.RemoveKasse(ViewModel.CurrentAccount, item.Kasse))
            {
                item.PropertyChanged -= OnPosKassePropertyChanged;
                _kassenListViewController.Remove(item);
            }
        }

        // Runs even if no register was removed, so the status always reflects the current counts.
        UpdateStatus();
    }

    protected override void OnDisposing()
    {
        if (ViewModel is not null)
        {
            ViewModel.LanguageChanging -= OnLanguageChanging;
        }
        base.OnDisposing();
    }

    /// <summary>
    /// Opens the queue dialog modally with a resizable window and a minimum size; it reads no
    /// result back.
    /// </summary>
    private void OpenQueue()
    {
        var windowSettings = new WindowSettings()
            .WithTitle(VerwaltungResources.Verkaufskanal_CylatroPos_PosQueue_DialogHeader_Title)
            .WithSize(new System.Windows.Size(1000, 600))
            .WithMinSize(new System.Windows.Size(800, 450));

        var dialogController = GetTypeFactory().CreateInstance<PosQueueDialogController>();

        _dialogWindowService.ShowDialog(dialogController, windowSettings);
    }

    /// <summary>
    /// Reacts only to changes of IstGesperrt on a register row and ignores senders of any other
    /// type.
    /// </summary>
    private void OnPosKassePropertyChanged(object sender, PropertyChangedEventArgs args)
    {
        if (args.PropertyName == nameof(PosAccountKasseViewData.IstGesperrt))
        {
            if (sender is PosAccountKasseViewData posAccount)
            {
                HandelKassenSperrung(posAccount, posAccount.IstGesperrt);
            }
        }
    }

    /// <summary>
    /// Sums unblocked registers across all accounts in AccountChannelDataSource. Example: two
    /// accounts with 2 and 1 unblocked registers give 3.
    /// </summary>
    private int GetCountAktiveKassen()
    {
        return AccountChannelDataSource
            .SelectMany(item => item.Kassen?.Where(kasse => kasse.IstGesperrt == false)).Count();
    }

    /// <summary>
    /// Callers that already hold the license count pass it in, which saves a second connector call.
    /// Example: 2 licenses and 3 active registers sets a warning with a help link; 5 licenses and 3
    /// active shows the information text formatted with 3 and then 5.
    /// </summary>
    private void UpdateStatus(int? maxAnzahlKassen = default)
    {
        maxAnzahlKassen ??= _posCoreConnector.GetAnzahlLizenzen();

        var aktiveKassen = GetCountAktiveKassen();
        if (maxAnzahlKassen < aktiveKassen)
        {
            AccountStatusController.SetWarning(string.Format(
                VerwaltungResources.Verkaufskanal_CylatroPos_Status_ZuViele_Kasse,
                aktiveKassen,
                maxAnzahlKassen));

            AccountStatusController.SetHelpLink(VerwaltungResources.Verkaufskanal_CylatroPos_Status_ZuViele_Kasse_Link,
                VerwaltungResources.Verkaufskanal_CylatroPos_Status_ZuViele_Kasse_LinkLabel);
            return;
        }

        AccountStatusController.SetInformation(
            string.Format(VerwaltungResources.Verkaufskanal_CylatroPos_Status_Lizenzen,
                aktiveKassen,
                maxAnzahlKassen));
    }

    /// <summary>
    /// Blocking a register only refreshes the status. Unblocking checks the license count against
    /// the current account's unblocked registers, and when the count is exceeded it shows a message
    /// and sets IstGesperrt back to true. That change raises PropertyChanged again and re-enters
    /// here with newValue true, which only updates the status. Example: 2 licenses and 3 unblocked
    /// registers counted gives 2 &lt; 3, so the register is blocked again.
    /// </summary>
    private void HandelKassenSperrung(PosAccountKasseViewData kassenViewModel, bool newValue)
    {
        var maxAnzahlKassen = _posCoreConnector.GetAnzahlLizenzen();

        if (!newValue)
        {
            if (maxAnzahlKassen < GetAnzahlAktiveKassen())
            {
                UseMessageWindowService(service => service.ShowMessage(
                    VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_KasseAktivieren_NichtMoeglich_Text,
                    VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_KasseAktivieren_NichtMoeglich_Caption,
                    MessageBoxButton.OK, MessageBoxIcon.Asterisk));

                kassenViewModel.IstGesperrt = true;
            }
        }
        
        UpdateStatus(maxAnzahlKassen);
    }

    /// <summary>
    /// Unlike GetCountAktiveKassen, this counts only the current account's registers.
    /// </summary>
    private int GetAnzahlAktiveKassen()
    {
        return ViewModel.CurrentAccount.Kassen.Count(kasse => kasse.IstGesperrt == false);
    }

    /// <summary>
    /// Formats the confirmation text with the current account's name.
    /// </summary>
    protected override string GetDeleteMessage()
    {
        var currentAccount = ViewModel.CurrentAccount;

        return string.Format(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_DeleteAccount_Text, currentAccount.AccountName);
    }

    protected override string GetDeleteTitle()
    {
        return VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_DeleteAccount_Caption;
    }

    /// <summary>
    /// Nothing runs at startup for this channel.
    /// </summary>
    public override void OnStartup()
    {
    }

    /// <summary>
    /// The warehouse and shipping reloads run even when cancellation was requested; the status,
    /// category flag and printer defaults are applied only without cancellation. The base call is
    /// always made last.
    /// </summary>
    protected override Task OnCurrentAccountChangedAsync(IPosAccount oldAccount, IPosAccount newAccount, CancellationToken cancellationToken = default)
    {
        ReloadReturnWarehouse();
        ReloadWarehouse();
        ReloadWarehouseTyp();
        ReloadShippingMethods();

        if (!cancellationToken.IsCancellationRequested)
        {
            UpdateStatus();
            // True only for a set category key that is not the root. Example: a null or new key
            // gives false, the root key gives false, any other category gives true.
            ViewModel.UseRootCategory = newAccount is not null && !(newAccount.CategoryKey.IsNullOrNew() || newAccount.CategoryKey.kKategorie == KategorieKeyConstants.WawiWurzelKategorie().kKategorie);
            
            if (newAccount is not null)
            {
                // A receipt printer key that is missing or has a blank name is replaced with the
                // printer source's default printer; the voucher printer below follows the same
                // rule.
                if (newAccount.ReceiptPrinterKey.IsNullOrNew() || string.IsNullOrWhiteSpace(newAccount.ReceiptPrinterKey.Name))
                {
                    newAccount.ReceiptPrinterKey = new DruckerKey(_printerDataSource.GetDefaultDrucker().Value);
                }
            }
            
            if (newAccount is not null)
            {
                if (newAccount.VoucherPrinterKey.IsNullOrNew() || string.IsNullOrWhiteSpace(newAccount.VoucherPrinterKey.Name))
                {
                    newAccount.VoucherPrinterKey = new DruckerKey(_printerDataSource.GetDefaultDrucker().Value);
                }
            }
        }

        return base.OnCurrentAccountChangedAsync(oldAccount, newAccount, cancellationToken);
    }

    /// <summary>
    /// Maps account property changes to the matching reload. A WarehouseKey change also cascades
    /// into ReloadWarehouseTyp through ReloadWarehouse.
    /// </summary>
    protected override void OnCurrentAccountPropertyChanged(IPosAccount account, string propertyName)
    {
        if (propertyName == nameof(IPosAccount.WarehouseKey))
        {
            ReloadWarehouse();
        }
        else if (propertyName == nameof(IPosAccount.WarehouseTyp))
        {
            ReloadWarehouseTyp();
        }
        else if (propertyName == nameof(IPosAccount.ReturnWarehouseKey))
        {
            ReloadReturnWarehouse();
        }
        else if (propertyName == nameof(IPosAccount.Versandarten))
        {
            ReloadShippingMethods();
        }
        else if (propertyName == nameof(IPosAccount.LanguageKey))
        {
            ViewModel.UpdateProperty(nameof(PosAccountEditorViewModel.LanguageKey));
        }
        
        base.OnCurrentAccountPropertyChanged(account, propertyName);
    }

    /// <summary>
    /// Refreshes the warehouse types offered for the current account, keeps the account's type if
    /// it is still offered, otherwise takes the first one, otherwise uses NotInitialize. Example:
    /// offered types [X] and account type Y gives X; nothing offered gives NotInitialize.
    /// </summary>
    private void ReloadWarehouse()
    {
        _warehouseTypDataSource.RefreshData();
        if (ViewModel.CurrentAccount is not null)
        {
            ViewModel.CurrentAccount.WarehouseTyp =
                _warehouseTypDataSource.FirstOrDefault(item => item.Key == ViewModel.CurrentAccount.WarehouseTyp)?.Key ??
                _warehouseTypDataSource.FirstOrDefault()?.Key ??
                WarehouseTyp.NotInitialize;
        }

        ViewModel.UpdateProperty(nameof(PosAccountEditorViewModel.CanSelectWarehouseTyp));
        // The place list depends on the type just chosen, so places are refreshed and validated
        // afterwards.
        ReloadWarehouseTyp();
    }

    /// <summary>
    /// Refreshes the places and validates the account's place key against them for the account's
    /// current warehouse type.
    /// </summary>
    private void ReloadWarehouseTyp()
    {
        _warehousePlaceDataSource.RefreshData();

        if (ViewModel.CurrentAccount is not null)
        {
            ViewModel.CurrentAccount.WarehousePlaceKey = GetWarehousePlaceKey(
                ViewModel.CurrentAccount.WarehousePlaceKey,
                _warehousePlaceDataSource.Select(p => p.Key), ViewModel.CurrentAccount.WarehouseTyp);
        }

        ViewModel.UpdateProperty(nameof(PosAccountEditorViewModel.CanSelectWarehousePlaces));
    }
    
    /// <summary>
    /// No warehouse type is passed, so the WarehouseManagement default applies and the return place
    /// key is always checked against the refreshed list.
    /// </summary>
    private void ReloadReturnWarehouse()
    {
        _returnWarehousePlaceDataSource.RefreshData();
        if (ViewModel.CurrentAccount is not null)
        {
            ViewModel.CurrentAccount.ReturnWarehousePlaceKey = GetWarehousePlaceKey(
                ViewModel.CurrentAccount.ReturnWarehousePlaceKey,
                _returnWarehousePlaceDataSource.Select(p => p.Key));
        }
        ViewModel.UpdateProperty(nameof(PosAccountEditorViewModel.CanSelectWarehouseReturnPlaces));
    }

    /// <summary>
    /// Copies the account's shipping method keys into the selection; the resulting PropertyChanged
    /// leads to SyncShippingMethods.
    /// </summary>
    private void ReloadShippingMethods()
    {
        if (ViewModel.CurrentAccount is not null)
        {
            ViewModel.SelectedShippingMethods =
                ViewModel.CurrentAccount.Versandarten.Select(item => item.VersandartKey).ToList();
        }
    }

    /// <summary>
    /// Under WarehouseManagement, a key that is set and still available is kept; otherwise the
    /// first available key is used, or null when none are available. Example: current P2, available
    /// [P1, P3] gives P1. Every other type gives null.
    /// </summary>
    private WarenLagerPlatzKey GetWarehousePlaceKey(
        WarenLagerPlatzKey warenLagerPlatzKey,
        IEnumerable<WarenLagerPlatzKey> availableLagerPlatzKeys,
        WarehouseTyp warehouseTyp = WarehouseTyp.WarehouseManagement)
    {
        switch (warehouseTyp)
        {
            case WarehouseTyp.WarehouseManagement:
                // Materialized once so Contains and FirstOrDefault both work on the same snapshot.
                var access = availableLagerPlatzKeys.ToList();
                if (warenLagerPlatzKey.IsNullOrNew() || !access.Contains(warenLagerPlatzKey))
                {
                    return access.FirstOrDefault();
                }

                break;

            // Lagerverwaltung nicht verwenden, dann kann im Verkaufs-Kanal kein LagerPlatz ausgewählt werden.
            default:
                return null;
        }

        return warenLagerPlatzKey;
    }
}
