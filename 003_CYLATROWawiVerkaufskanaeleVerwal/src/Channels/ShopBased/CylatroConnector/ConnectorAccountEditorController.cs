/*
 * Backs the editor for connector shop accounts by wiring lookup data sources, list views and
 * commands into one view model. Company, category and shipping country lists load once on
 * initialize, while the account-bound lists reload whenever the current account is refreshed and
 * read that account lazily through lambdas. Closing the customer group dialog pushes the customer
 * group source into a Subject, whose asynchronous subscriber reloads it and then the connector
 * customer groups built on top of it. Account switches and property changes keep the lock warning,
 * tax rates and dependent flags current. After a save, old-connector accounts are asked for their
 * assignment and each added account gets a success message.
 */
using DevExpress.Mvvm;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.ArtikelVerwaltung.Core.Contracts.Repositories;
using CYLATRO.Wawi.CoreConnector.Contracts.Kundenverwaltung;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Controls.VerificationInfo;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ChangeTracking;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Core.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.ViewData;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector;

internal sealed class ConnectorAccountEditorController : AccountEditorControllerBase<ConnectorAccountEditorViewModel, IConnectorAccount, IConnectorAccountFactory>
{
    private readonly IConnectorAccountFactory _connectorAccountFactory;
    private readonly ICustomerGroupCoreConnector _customerGroupCoreConnector;
    /// <summary>
    /// Signals that customer groups were edited outside this editor, so the asynchronous reload
    /// runs through the subscription rather than on the dialog's call path.
    /// </summary>
    private readonly Subject<CustomerGroupDataSource> _customerGroupDataSourceSubject;
    /// <summary>
    /// Subscription to the Subject, held only so OnDisposing can end it and stop further reloads
    /// after the controller is gone.
    /// </summary>
    private readonly IDisposable _customerGroupDataSourceSubscriber;
    private readonly CompanyDataSource _companyDataSource;
    private readonly CategoryDataSource _categoryDataSource;
    private readonly ConnectorCustomerGroupDataSource _connectorCustomerGroupDataSource;
    private readonly ConnectorCurrencyDataSource _connectorCurrencyDataSource;
    private readonly ConnectorFeatureDataSource _connectorFeatureDataSource;
    private readonly ConnectorLanguageDataSource _connectorLanguageDataSource;
    private readonly ConnectorSynchronisationSettingDataSource _connectorSynchronisationSettingsDataSource;
    private readonly ConnectorTaxrateDataSource _connectorTaxrateDataSource;
    /// <summary>
    /// Shared source: it feeds its own list and is also passed into the connector customer group
    /// source, which builds on it.
    /// </summary>
    private readonly CustomerGroupDataSource _customerGroupDataSource;
    private readonly ShippingCountryDataSource _shippingCountryDataSource;
    private readonly WawiTaxrateDataSource _wawiTaxrateDataSource;
    private readonly VerificationInfoController _verificationInfoController;

    public ConnectorAccountEditorController(IConnectorAccountFactory accountFactory, ICustomerGroupCoreConnector customerGroupCoreConnector, IWawiTaxrateService wawiTaxrateService, ICommonSelectorDataGateway commonSelectorDataGateway, IKategorieTreeRepository categoryDataGateway, ConnectorMessageWindowService messageWindowService, VerificationInfoController verificationInfoController
    ) : base(DistributionType.CylatroConnector, accountFactory, messageWindowService)
    {
        _connectorAccountFactory = accountFactory;
        _customerGroupCoreConnector = customerGroupCoreConnector;
        _customerGroupDataSourceSubject = new Subject<CustomerGroupDataSource>();
        // Errors thrown by the asynchronous handler are routed to OnHandleException instead of
        // escaping the Subject.
        _customerGroupDataSourceSubscriber = _customerGroupDataSourceSubject.SubscribeAsync(HandleNextCustomerGroupDataSourceAsync, OnHandleException);
        _verificationInfoController = verificationInfoController;

        // Must be assigned before the connector customer group source is constructed below,
        // because that constructor receives this field and would otherwise get null.
        _customerGroupDataSource = AssignDataSource(new CustomerGroupDataSource(commonSelectorDataGateway), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        _companyDataSource = AssignDataSource(new CompanyDataSource(commonSelectorDataGateway), WhenDataSourceShouldRefresh.OnInitializeAsync);
        _categoryDataSource = AssignDataSource(new CategoryDataSource(categoryDataGateway), WhenDataSourceShouldRefresh.OnInitializeAsync);
        _shippingCountryDataSource = AssignDataSource(new ShippingCountryDataSource(commonSelectorDataGateway), WhenDataSourceShouldRefresh.OnInitializeAsync);
        // The lambdas read ViewModel.CurrentAccount only when a source loads, so each reload sees
        // the account current at that moment, not the one at construction.
        _connectorCurrencyDataSource = AssignDataSource(new ConnectorCurrencyDataSource(() => ViewModel.CurrentAccount), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        _connectorCustomerGroupDataSource = AssignDataSource(new ConnectorCustomerGroupDataSource(() => ViewModel.CurrentAccount, _customerGroupDataSource), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        _connectorLanguageDataSource = AssignDataSource(new ConnectorLanguageDataSource(() => ViewModel.CurrentAccount), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        _connectorFeatureDataSource = AssignDataSource(new ConnectorFeatureDataSource(() => ViewModel.CurrentAccount), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        _connectorSynchronisationSettingsDataSource = AssignDataSource(new ConnectorSynchronisationSettingDataSource(() => ViewModel.CurrentAccount), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        _connectorTaxrateDataSource = AssignDataSource(new ConnectorTaxrateDataSource(() => ViewModel.CurrentAccount), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
        // With no current account the null-conditional yields a null company key, so the tax rate
        // source loads without a company.
        _wawiTaxrateDataSource = AssignDataSource(new WawiTaxrateDataSource(wawiTaxrateService, () => ViewModel.CurrentAccount?.CompanyKey), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
    }

    /// <summary>
    /// Reload chain for the Subject: the base customer groups are loaded first, because the
    /// connector customer group source reads from them.
    /// </summary>
    private async Task HandleNextCustomerGroupDataSourceAsync()
    {
        var cancellationToken = this.GetCancellationToken();
        try
        {
            await _customerGroupDataSource.RefreshDataAsync(cancellationToken).ConfigureAwait(false);
            await _connectorCustomerGroupDataSource.RefreshDataAsync(cancellationToken).ConfigureAwait(false);
        }
        finally
        {
            // Released in finally so the token is given back even when either refresh throws or is
            // cancelled.
            this.TryReleaseCancellationToken(cancellationToken);
        }
    }

    protected override string GetDeleteMessage()
    {
        // Dereferences CurrentAccount directly, so a delete prompt needs a current account to be
        // set.
        return string.Format(VerkaufswegeResources.ConnectorAccountEditorController_DeleteAccount_Question, ViewModel.CurrentAccount.AccountName);
    }

    protected override string GetDeleteTitle()
    {
        return VerkaufswegeResources.ConnectorAccountEditorController_DeleteAccount_Caption;
    }

    /// <summary>
    /// Startup has no work for this editor; all wiring happens in the constructor and
    /// CreateViewModel.
    /// </summary>
    public override void OnStartup()
    {
    }

    protected override void OnDisposing()
    {
        base.OnDisposing();
        // Runs after the base teardown and ends the customer group subscription so no queued
        // reload runs on a disposed controller.
        _customerGroupDataSourceSubscriber.Dispose();
    }

    protected override ConnectorAccountEditorViewModel CreateViewModel()
    {
        // Both reset commands share CanReset, so they enable and disable together; the list views
        // are registered with the same data sources as the properties above so selection lists and
        // grids show the same data.
        return new ConnectorAccountEditorViewModel
        {
            AuthentificationCommand = new DelegateCommand(ExecuteAuthentification, CanExecuteAuthentification),
            CheckForDuplicateProductFeaturesCommand = new DelegateCommand(CheckDuplicateProductFeatures),
            ResetCurrentConnectorCommand = new DelegateCommand(ResetCurrentConnector, CanReset),
            ResetCurrentWebshopCommand = new DelegateCommand(ResetCurrentConnectorAccount, CanReset),
            OpenCustomerGroupMangementCommand = new DelegateCommand(OpenCustomerGroupConfiguration),

            CategoryDataSource = _categoryDataSource,
            CompanyDataSource = _companyDataSource,
            ConnectorCurrencyDataSource = _connectorCurrencyDataSource,
            ConnectorCustomerGroupDataSource = _connectorCustomerGroupDataSource,
            ConnectorFeatureDataSource = _connectorFeatureDataSource,
            ConnectorLanguageDataSource = _connectorLanguageDataSource,
            ConnectorSynchronisationSettingsDataSource = _connectorSynchronisationSettingsDataSource,
            ShippingCountryDataSource = _shippingCountryDataSource,

            ConnectorCurrencyViewModel = AssignListViewModel<ConnectorAssignmentViewData>(_connectorCurrencyDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleConnectorWaehrungen),
            ConnectorCustomerGroupViewModel = AssignListViewModel<ConnectorCustomerGroupViewData>(_connectorCustomerGroupDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleConnectorKundengruppen),
            ConnectorLanguageViewModel = AssignListViewModel<ConnectorAssignmentViewData>(_connectorLanguageDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleConnectorSprachen),
            ConnectorFeatureViewModel = AssignListViewModel<FeatureViewData>(_connectorFeatureDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleConnectorFunktionseinstellungen),
            ConnectorSynchronisationSettingsViewModel = AssignListViewModel<SynchronisationSettingViewData>(_connectorSynchronisationSettingsDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleConnectorSynchronisationseinstellungen),
            WawiTaxrate = new TaxrateViewModelDataSource(_wawiTaxrateDataSource, AssignListViewModel<TaxrateViewData>(_wawiTaxrateDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleConnectorSteuersaetzeWawi)),
            ConnectorTaxrate = new TaxrateViewModelDataSource(_connectorTaxrateDataSource, AssignListViewModel<TaxrateViewData>(_connectorTaxrateDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleConnectorSteuersaetzeConnector)),
        };
    }

    protected override Task OnBeforeCurrentAccountChangedAsync(IConnectorAccount? oldAccount, IConnectorAccount? newAccount, CancellationToken cancellationToken = default)
    {
        // No new account or a cancelled switch leaves the account untouched.
        if (newAccount is null || cancellationToken.IsCancellationRequested)
        {
            return Task.CompletedTask;
        }

        // A company key that IsNullOrNew reports as null or new is replaced by the company
        // source's empty item key, so the company selector always has a matching entry.
        if (newAccount.CompanyKey.IsNullOrNew())
        {
            newAccount.CompanyKey = _companyDataSource.EmptyItem.Key;
        }

        if (!cancellationToken.IsCancellationRequested)
        {
            // Rechecks the lock state for the incoming account, so a warning left by the previous
            // account is replaced or hidden.
            CheckStatus(newAccount);
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// A locked account shows a warning naming the account and its shop URL; any other state hides
    /// the status bar, so the status always mirrors IsLocked.
    /// </summary>
    private void CheckStatus(IConnectorAccount account)
    {
        if (account.IsLocked)
        {
            AccountStatusController.SetWarning(string.Format(VerkaufswegeResources.ConnectorAccountEditorView_StatusInfo_BlockTransmission, account.AccountName, account.ShopUrl));
        }
        else
        {
            AccountStatusController.Hide();
        }
    }

    protected override void OnCurrentAccountPropertyChanged(IConnectorAccount account, string? propertyName)
    {
        switch (propertyName)
        {
            case nameof(account.IsLocked):
                CheckStatus(account);
                break;

            case nameof(account.CompanyKey):
                // The Wawi tax rates depend on the company through the lambda given in the
                // constructor, so the cache is dropped and the WawiTaxrate property is re-raised
                // for bindings to fetch the new company's rates.
                _wawiTaxrateDataSource.ReloadCache();
                ViewModel.UpdateProperty(nameof(ConnectorAccountEditorViewModel.WawiTaxrate));
                break;
            case nameof(account.IsAuthentificationValid):
                // CanEditServerDaten is re-announced here so bindings re-read it whenever the
                // authentication result changes.
                account.UpdateProperty(nameof(account.CanEditServerDaten));
                break;
        }

        // Called for every property name, including ones handled above and null, so base handling
        // always runs after the connector-specific reactions.
        base.OnCurrentAccountPropertyChanged(account, propertyName);
    }

    protected override void OnSaveCompleted(IVerkaufskanalChangeSet<IConnectorAccount> changeSet)
    {
        // An empty change set skips both the assignment prompt and the success messages.
        if (changeSet.IsEmpty())
        {
            return;
        }

        // Added and modified accounts are asked about their old connector assignment, and the
        // answer is stored on the account; all questions come before any success message.
        foreach (var account in changeSet.AddedItems.Concat(changeSet.ModifiedItems).Where(a => a.IsOldConnector))
        {
            UseMessageWindowService<ConnectorMessageWindowService>(service =>
                account.OldConnectorWebShopKey = service.AskForOldConnectorAssignment(account.AccountName));
        }

        // Only newly added accounts get the success message, so an added old-connector account
        // sees the assignment question first and then this message.
        foreach (var account in changeSet.AddedItems)
        {
            UseMessageWindowService<ConnectorMessageWindowService>(service =>
                service.ShowConnectorConnectedSuccessMessage(account));
        }
    }

    private void OpenCustomerGroupConfiguration()
    {
        // The dialog call comes first; the reload below picks up whatever was changed in it.
        _customerGroupCoreConnector.ShowDialog();

        // Cache is cleared before the synchronous refresh so the list is read fresh; OnNext then
        // triggers the asynchronous reload of this source and the connector customer groups.
        _customerGroupDataSource.ClearCache();
        _customerGroupDataSource.RefreshData();
        _customerGroupDataSourceSubject.OnNext(_customerGroupDataSource);
    }

    private bool CanReset()
    {
        // True only with a current account that is not temporary and whose IsAuthentificationValid
        // is anything other than false; with no account the pattern fails and both reset commands
        // are disabled.
        return ViewModel.CurrentAccount is { IsAuthentificationValid: not false, IsTemporary: false };
    }

    private void CheckDuplicateProductFeatures()
    {
        // Materialized once so Any and Count below do not query the account service again.
        var duplicateFeatures = _connectorAccountFactory.AccountService.GetDuplicateProductFeatures().ToList();

        if (!duplicateFeatures.Any())
        {
            UseMessageWindowService(service =>
                service.ShowInformation(VerkaufswegeResources.ConnectorAccountEditorController_CheckDuplicateProductFeatures_NoDuplicateEntries));
        }
        else
        {
            try
            {
                // The count message appears only when the user actually saved the file; cancelling
                // the dialog ends silently.
                if (TryCreateDuplicateProductFeatureCSV(duplicateFeatures))
                {
                    UseMessageWindowService(service =>
                        service.ShowInformation(string.Format(VerkaufswegeResources.ConnectorAccountEditorController_CheckDuplicateProductFeatures_NumberOfDuplicateEntries, duplicateFeatures.Count)));
                }
            }
            catch (Exception ex)
            {
                // Errors raised while writing the file are shown through the message service
                // instead of propagating to the command.
                UseMessageWindowService(service => service.HandleException(ex));
            }
        }
    }

    /// <summary>
    /// Writes duplicates as semicolon-separated lines under a header; for pairs (Farbe, A1) and
    /// (Groesse, B2) the file holds three lines, header first, with no trailing newline because
    /// each row starts with one.
    /// </summary>
    private static bool TryCreateDuplicateProductFeatureCSV(IEnumerable<(string MerkmalBzw_Variationsname, string Artikel)> duplicates)
    {
        var saveFileDialog = new SaveFileDialog
        {
            FileName = "CYLATRO_MerkmaleVariationen.csv"
        };

        // ShowDialog returns a nullable bool, so both a cancel (false) and no result (null) end
        // without writing and return false.
        if (saveFileDialog.ShowDialog() != true)
        {
            return false;
        }

        var pfad = saveFileDialog.FileName;
        var verzeichnis = System.IO.Path.GetDirectoryName(pfad);

        // Creates the target folder first when a directory part exists but the folder is missing,
        // so the writes below do not fail for that reason.
        if (!string.IsNullOrEmpty(verzeichnis) && !System.IO.Directory.Exists(verzeichnis))
        {
            System.IO.Directory.CreateDirectory(verzeichnis);
        }

        // WriteAllText replaces any existing file, so rows from an earlier export never remain
        // before the new header.
        System.IO.File.WriteAllText(pfad, "Merkmal-/Variationsname;Artikel");

        foreach ((var merkmal_bzw_Variationsname, var artikel) in duplicates)
        {
            System.IO.File.AppendAllText(pfad, Environment.NewLine + merkmal_bzw_Variationsname + ";" + artikel);
        }
        return true;
    }

    private void ResetCurrentConnectorAccount()
    {
        // The account is reset only when the verification dialog returns true; any other outcome
        // leaves it unchanged.
        if (_verificationInfoController.Show(VerkaufswegeResources.ConnectorAccountEditorView_Account_Reset_Message,
                                             VerkaufswegeResources.ConnectorAccountEditorView_Account_Reset_VerficationMessage,
                                             VerkaufswegeResources.ConnectorAccountEditorView_Account_Reset_Footer,
                                             VerkaufswegeResources.ConnectorAccountEditorView_Account_Reset_Instruction_Url,
                                             VerkaufswegeResources.ConnectorAccountEditorView_Account_Reset_Instruction_UrlText))
        {
            _connectorAccountFactory.AccountService.ResetConnectorAccount(ViewModel.CurrentAccount);
        }
    }

    private void ResetCurrentConnector()
    {
        // Only a Yes answer clears the shop mappings; any other result does nothing.
        if (UseMessageWindowService(service => service.Ask(VerkaufswegeResources.Connector_Question_ConnectorZuruecksetzen, VerkaufswegeResources.Connector_Question_ConnectorZuruecksetzen_Titel, Wawi.Contracts.Windows.MessageBox.MessageBoxButton.YesNo, Wawi.Contracts.Windows.MessageBox.MessageBoxIcon.Question)) == Wawi.Contracts.Windows.Dialog.DialogResult.Yes)
        {
            try
            {
                // The confirmation message follows the clear call, so it appears only if clearing
                // did not throw; failures go to the exception handler instead.
                AccountFactory.AccountService.ClearShopMappings(ViewModel.CurrentAccount);
                UseMessageWindowService(service => service.ShowMessage(VerkaufswegeResources.Connector_Message_ConnectorZurueckgesetzt, VerkaufswegeResources.Connector_Message_ConnectorZurueckgesetzt_Titel));
            }
            catch (Exception exception)
            {
                UseMessageWindowService(service => service.HandleException(exception));
            }
        }
    }
}
