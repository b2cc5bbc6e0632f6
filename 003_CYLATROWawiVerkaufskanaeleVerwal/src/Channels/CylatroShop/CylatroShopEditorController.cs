/*
 * Edits the shop accounts of one distribution type (CylatroShop). OnInitialize loads lookup data
 * and the shop configuration model, maps each account key to its configuration plus a flag saying
 * whether the shop still needs a connection test, and gives the four list controllers empty
 * observable sources. SetViewModel picks an account and fills the currency, language, customer
 * group and module lists from its configuration. AcceptChanges writes the view-model state back
 * into that configuration, and SaveChanges persists the model's change set. The checkbox handlers
 * keep at least one entry selected and one default in each list. Unchecking a customer group of an
 * already tested shop can move its customers to another group and sync them. OnInitialize must run
 * before any other member, because the map and the session data stay null until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using CYLATRO.Data.Contracts;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.DataGateway.Contracts;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Data.Contracts.Gateways.Kategorie;
using CYLATRO.Data.DataGateway.Contracts.Shop;
using CYLATRO.Domain.Wawi.Vertriebswege.Shop;
using CYLATRO.Mvvm.Command;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Shared.ChangeTracking;
using CYLATRO.Wawi.UserManagement.Contracts;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Sync.Core.ApplicationServices;
using CYLATRO.Wawi.Sync.Core.Services.dbeS.License;
using CYLATRO.Wawi.Sync.Core.Services.dbeS.License.Exceptions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.CustomerGroup;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Module;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Parameter;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Validation;
using MessageBoxButton = CYLATRO.Wawi.Contracts.Windows.MessageBox.MessageBoxButton;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop
{
    internal sealed class CylatroShopEditorController : WawiContentControllerBase<IVerwaltungAccountViewModel>, IVerwaltungAccountControllerCancellable
    {
        private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;
        private readonly IDialogWindowService _dialogWindowService;
        private readonly IDbeSLicenseService _licenseService;
        private readonly IKategorieDataGateway _kategorieDataGateway;
        private readonly IListViewController<CurrencyViewModel> _currencyListViewController;
        private readonly IListViewController<CustomerGroupViewModel> _customerGroupListViewController;
        private readonly IListViewController<LanguageViewModel> _languageListViewController;
        private readonly IListViewController<ModuleViewModel> _modulesListViewController;
        private readonly IMessageWindowService _messageWindowService;
        private readonly IShopDataGateway _shopDataGateway;
        private readonly IShopCustomerGroupDataGateway _shopCustomerGroupDataGateway;
        private readonly IUserAccountService _userAccountService;
        private readonly ISyncService _syncService;
        private readonly ModuleAddDialogController _moduleAddDialogController;
        private readonly ParameterDialogController _parameterDialogController;
        private readonly CustomerGroupDialogController _customerGroupDialogController;
        /// <summary>
        /// Value flag is false for shops loaded in OnInitialize and true for accounts created by
        /// AddNewAccount. It gates FillGlobalsQueue in SaveChanges and the customer reassignment in
        /// CheckboxSelectedChangedHandler.
        /// </summary>
        private IDictionary<DistributionAccountKey, (ShopConfiguration ShopConfig, bool ShopNeedsSyncTest)> _distributionMapper;
        private CylatroShopEditorSessionData _sessionData;
        /// <summary>
        /// Key of the account currently shown. It is null before the first SetViewModel and after
        /// that account is deleted, and AcceptChanges returns null in that state. Members that
        /// index the map with it need an account to be selected.
        /// </summary>
        private DistributionAccountKey _currentAccountKey;
        private ShopConfigurationModel _shopConfigurationModel;
        private ShopValidationService _validationService;
        /// <summary>
        /// Set by CheckboxSelectedChangedHandler after a selection change. SaveChanges and
        /// CancelChanges show the full-sync warning only when it is true.
        /// </summary>
        private bool _showKomplettAbgleichMessageBox;
        /// <summary>
        /// CancelChanges reads this list and deactivates each module against the configuration
        /// stored with it.
        /// </summary>
        public IList<(ShopConfiguration InitialConfig, ShopModuleLicense NewModule)> AddedModules { get; set; } = new List<(ShopConfiguration, ShopModuleLicense)>();

        public CylatroShopEditorController(IShopDataGateway shopDataGateway, IMessageWindowService messageWindowService, IUserAccountService userAccountService, ICommonSelectorDataGateway commonSelectorDataGateway, IKategorieDataGateway kategorieDataGateway, IListViewController<CurrencyViewModel> currencyListViewController, IListViewController<CustomerGroupViewModel> customerGroupListViewController, IListViewController<LanguageViewModel> languageListViewController, IListViewController<ModuleViewModel> modulesListViewController, IDbeSLicenseService licenseService, IDialogWindowService dialogWindowService, IShopCustomerGroupDataGateway shopCustomerGroupDataGateway, ISyncService syncService, ParameterDialogController parameterDialogController, ModuleAddDialogController moduleAddDialogController, CustomerGroupDialogController customerGroupDialogController)
        {
            _shopDataGateway = shopDataGateway;
            _messageWindowService = messageWindowService;
            _userAccountService = userAccountService;
            _commonSelectorDataGateway = commonSelectorDataGateway;
            _kategorieDataGateway = kategorieDataGateway;
            _currencyListViewController = currencyListViewController;
            _customerGroupListViewController = customerGroupListViewController;
            _languageListViewController = languageListViewController;
            _modulesListViewController = modulesListViewController;
            _moduleAddDialogController = moduleAddDialogController;
            _dialogWindowService = dialogWindowService;
            _parameterDialogController = parameterDialogController;
            _licenseService = licenseService;
            _customerGroupDialogController = customerGroupDialogController;
            _syncService = syncService;
            _shopCustomerGroupDataGateway = shopCustomerGroupDataGateway;

            // Placeholder so the ConcreteViewModel cast works before SetViewModel supplies a real
            // account view model.
            ViewModel = new CylatroShopEditorViewModel();
        }

        public DistributionType DistributionType => DistributionType.CylatroShop;

        public ShopConfiguration CurrentShopConfiguration => _distributionMapper[_currentAccountKey].ShopConfig;

        private CylatroShopEditorViewModel ConcreteViewModel => (CylatroShopEditorViewModel)ViewModel;

        public void SetViewModel(IVerwaltungAccountViewModel viewModel)
        {
            // The cast fails for view models of any other type. The view model's key selects which
            // mapped configuration fills the lists.
            ViewModel = (CylatroShopEditorViewModel)viewModel;
            _currentAccountKey = ViewModel.Key;
            var shop = _distributionMapper[_currentAccountKey].ShopConfig;

            var availableCurrenciesDataSource = (IListDataSource<CurrencyViewModel>)_currencyListViewController.DataSource;
            var availableLanguagesDataSource = (IListDataSource<LanguageViewModel>)_languageListViewController.DataSource;

            // Rows are built from all available currencies and flagged from the configuration. A
            // null DefaultCurrencyKey array yields no default. Example: available A, B, C with
            // selected {A, C} and default [A] gives A selected+default, B neither, C selected.
            ClearAndFillDataOld(availableCurrenciesDataSource, _sessionData.AvailableCurrencies.Select(currency => new CurrencyViewModel(currency)
            {
                Selected = shop.SelectedCurrencyKeys.Contains(currency.Key),
                IsDefault = shop.DefaultCurrencyKey?.Contains(currency.Key) ?? false,
            }));

            ClearAndFillDataOld(availableLanguagesDataSource, _sessionData.AvailableLanguages.Select(language => new LanguageViewModel(language)
            {
                Selected = shop.SelectedLanguageKeys.Contains(language.Key),
                IsDefault = shop.DefaultLanguageKey?.Contains(language.Key) ?? false,
            }));
            
            // The test button stays enabled only while this shop still needs a connection test.
            ConcreteViewModel.EnableTestConnectionCommand = _distributionMapper[_currentAccountKey].ShopNeedsSyncTest;
            
            // The lists are filled before SetDefaultCheckBoxes runs, so it sees the new rows.
            // UpdateCustomerDataSource reloads customer groups from the session first.
            RefreshModules();
            UpdateCustomerDataSource();
            // If the configuration selects none of the rows, the first row becomes selected and
            // default.
            SetDefaultCheckBoxes(availableCurrenciesDataSource);
            SetDefaultCheckBoxes(availableLanguagesDataSource);
        }

        public void RefreshModules()
        {
            // Rebuilds the module list from the current configuration's licenses. It is public so
            // it can be rerun after that license list changes.
            var dataSource = (IListDataSource<ModuleViewModel>)_modulesListViewController.DataSource;
            dataSource.Clear();
            dataSource.AddRange(_distributionMapper[_currentAccountKey].ShopConfig.ModuleLicenses.Select(lic => new ModuleViewModel
            {
                License = lic.License,
                Name = lic.Name,
                Id = lic.Id
            }));
        }

        public IReadOnlyList<IVerwaltungAccountViewModel> GetAccounts()
        {
            // Builds one view model per mapped account. All of them share the same list controller
            // view models.
            return _distributionMapper.Select(shop => BuildViewModel(shop.Key, shop.Value.ShopConfig)).ToList().AsReadOnly();
        }

        public IVerwaltungAccountViewModel AcceptChanges()
        {
            // No account is selected: either SetViewModel never ran or the shown account was
            // deleted.
            if (_currentAccountKey == null)
            {
                return null;
            }

            var config = _distributionMapper[_currentAccountKey].ShopConfig;
            var url = ConcreteViewModel.URL;
            var newLicense = ConcreteViewModel.License;
            var syncName = ConcreteViewModel.SyncName;
            var syncPassword = ConcreteViewModel.SyncPassword;

            // TestConnectionAsync sets this to false after a successful test, so a tested shop
            // stores NeedsConnectionTest = false.
            var needSyncTest = ConcreteViewModel.EnableTestConnectionCommand;

            config.License = newLicense;
            config.InternalName = ConcreteViewModel.InternalName;
            config.CompanyKey = ConcreteViewModel.CompanyKey;
            config.RootCategoryKey = ConcreteViewModel.RootCategoryKey;
            config.LockTransfer = ConcreteViewModel.LockTransfer;
            config.UseShopOrderNo = ConcreteViewModel.UseShopOrderNo;
            config.OrderAsOffer = ConcreteViewModel.OrderAsOffer;
            config.URL = url;
            config.SyncName = syncName;
            config.SyncPassword = syncPassword;
            // Keys come from the rows in the list controllers, not from the view model. Each
            // Default*Key array holds every row flagged default, which the default handler keeps
            // to one row when a default is clicked.
            config.SelectedCurrencyKeys = _currencyListViewController.DataSource.Where(currency => currency.Selected).Select(currency => currency.Key).ToArray();
            config.DefaultCurrencyKey = _currencyListViewController.DataSource.Where(currency => currency.IsDefault).Select(k => k.Key).ToArray();
            config.SelectedCustomerGroupKeys = _customerGroupListViewController.DataSource.Where(group => group.Selected).Select(group => group.Key).ToArray();
            config.DefaultCustomerGroupKey = _customerGroupListViewController.DataSource.Where(group => group.IsDefault).Select(k => k.Key).ToArray();
            config.SelectedLanguageKeys = _languageListViewController.DataSource.Where(language => language.Selected).Select(language => language.Key).ToArray();
            config.DefaultLanguageKey = _languageListViewController.DataSource.Where(language => language.IsDefault).Select(k => k.Key).ToArray();
            config.NeedsConnectionTest = needSyncTest;
            // The map stores a value tuple, so the flag can only change by storing a new tuple.
            _distributionMapper[_currentAccountKey] = (config, needSyncTest);

            return BuildViewModel(_currentAccountKey, config);
        }

        public void SaveChanges()
        {
            var changeSet = _shopConfigurationModel.GetChangeSet();

            // Modules muessen extra geloescht werden 
            foreach (var (config, deletedModules) in changeSet.DeletedItems.Select(config => (config, config.ModuleLicenses.Select(x => x.License).ToArray())).ToList())
            {
                // For every deleted shop, module names are copied into arrays before this loop.
                // Each module is deactivated with a blocking license-service call before the
                // configuration is saved.
                foreach (var module in deletedModules)
                {
                    DeactivateModule(config, module);
                }
            }

            // Persists the whole change set: added, changed and removed shops.
            _shopDataGateway.SaveShopConfiguration(changeSet);

            foreach (var distrItem in _distributionMapper)
            {
                // Shops that still need a connection test are skipped. Only tested shops get their
                // globals queued.
                if (!distrItem.Value.ShopNeedsSyncTest)
                {
                    _shopCustomerGroupDataGateway.FillGlobalsQueue(distrItem.Value.ShopConfig.Key.kShop);
                }
            }

            // Shown only if a selection checkbox changed during this session.
            ShowKomplettAbgleichMessageBox();
        }

        public void CancelChanges()
        {
            foreach (var (currentConfig, module) in AddedModules)
            {
                // Undoes module additions when editing is cancelled. Each call blocks until the
                // license service finishes.
                DeactivateModule(currentConfig, module.License);
            }

            ShowKomplettAbgleichMessageBox();
        }

        public AccountValidation ValidateChanges()
        {
            // Writes the current edits into the configuration first, so validation sees them.
            AcceptChanges();
            // Same license check as CanAddNewAccount, but called with 1 instead of 0. On failure a
            // single error is returned and ValidateShops is not run.
            if (!_validationService.CanAddNewShop(1))
            {
                return new AccountValidation
                {
                    DisplayErrors = new[]
                    {
                        new AccountValidationError
                        {
                            Message = VerkaufswegeResources.CylatroShopEditorController_ValidateChanges_Multishop2Gebraucht,
                            Weight = ValidationWeight.Error
                        }
                    }
                };
            }

            return _validationService.ValidateShops();
        }

        public IVerwaltungAccountViewModel AddNewAccount(string neuesKontoText)
        {
            // Adding the shop to the model puts it into the next change set. Mapping it with true
            // enables its test button and excludes it from FillGlobalsQueue until tested.
            var neueShopKonfiguration = ShopConfigurationModel.CreateShop(neuesKontoText);
            _shopConfigurationModel.AddShop(neueShopKonfiguration);
            var key = new DistributionAccountKey(neueShopKonfiguration.Key, DistributionType.CylatroShop);
            _distributionMapper.Add(key, (neueShopKonfiguration, true));

            return BuildViewModel(key, neueShopKonfiguration);
        }

        public bool CanAddNewAccount()
        {
            // On failure the user sees a license error and the caller gets false.
            var canAddNewAccount = _validationService.CanAddNewShop(0);

            if (!canAddNewAccount)
            {
                _messageWindowService.ShowMessage(
                            VerkaufswegeResources
                                .CylatroShopEditorController_ValidateChanges_Multishop2Gebraucht,
                            VerkaufswegeResources.CylatroShopEditorController_CanAddNewAccount_Lizenzfehler,
                            MessageBoxButton.OK, MessageBoxIcon.Error);
            }

            return canAddNewAccount;
        }

        public void DeactivateModule(ShopConfiguration currentConfig, string module)
        {
            // A new shop has no stored kShop yet, so deactivation goes through URL, sync
            // credentials and license; stored shops use kShop. Wait blocks the calling thread, and
            // a failure surfaces as an AggregateException.
            if (currentConfig.Key.IsNew())
            {
                _licenseService.DeactivateModuleWithoutShopKeyAsync(
                    currentConfig.URL,
                    currentConfig.SyncName,
                    currentConfig.SyncPassword,
                    currentConfig.License, module).Wait();
            }
            else
            {
                _licenseService.DeactivateModuleAsync(currentConfig.Key.kShop, module).Wait();
            }
        }

        public bool DeleteAccount(DistributionAccountKey distributionAccountKey)
        {
            // Custom dialog with a delete button that returns Yes plus the stock cancel button.
            // Any result other than Yes leaves the account untouched.
            var deleteButton = new DialogCommandViewModel(
                VerkaufswegeResources.CylatroShopEditorController_DeleteAccount_ShopLöschen_Button_Löschen,
                result: DialogResult.Yes);

            if (_messageWindowService.ShowCustomMessage(
                        VerkaufswegeResources.CylatroShopEditorController_DeleteAccount_ShopLöschen,
                        VerkaufswegeResources.CylatroShopEditorController_DeleteAccount_ShopLöschenCaption,
                        new List<IDialogCommandViewModel>{ deleteButton, DialogCommandViewModel.CancelCommand() }, MessageBoxIcon.Warning)
                    .DialogResultOnActivation != DialogResult.Yes)
            {
                return false;
            }

            var shopConfiguration = _distributionMapper[distributionAccountKey].ShopConfig;
            // RemoveShop reports success as a bool. The map entry is removed only on success.
            var changeSet = _shopConfigurationModel.RemoveShop(shopConfiguration);

            // Set current Key to null, wenn aktueller Shop geloescht wird 
            if (changeSet)
            {
                _distributionMapper.Remove(distributionAccountKey);
                if (_currentAccountKey == distributionAccountKey)
                {
                    // Clearing the key makes a later AcceptChanges return null instead of indexing
                    // a removed entry.
                    _currentAccountKey = null;
                }
            }

            return changeSet;
        }

        public bool CanDeleteAccount(DistributionAccountKey distributionAccountKey)
        {
            // Deletion is never refused here; DeleteAccount asks the user for confirmation
            // instead.
            return true;
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Session Load
            _sessionData = new CylatroShopEditorSessionData(_commonSelectorDataGateway, _kategorieDataGateway, _shopDataGateway);
            // Session data must be loaded before BuildViewModel, which reads categories and
            // companies from it.
            _sessionData.RefreshAll();
            _shopConfigurationModel = _shopDataGateway.GetShopConfiguration();
            // The validation service shares the model instance, so it sees shops added or removed
            // later. Loaded shops then enter the map with the sync-test flag false.
            _validationService = new ShopValidationService(_userAccountService, _shopConfigurationModel);

            // Create dictionary
            _distributionMapper = _shopConfigurationModel.Shops.ToDictionary(shop => new DistributionAccountKey(shop.Key, DistributionType.CylatroShop), shop => (shop, false));

            // Fill in empty VMs
            _currencyListViewController.DataSource = new ObservableDataSource<CurrencyViewModel>();
            // Fresh empty sources. SetViewModel, RefreshModules and UpdateCustomerDataSource cast
            // them to IListDataSource to clear and refill them.
            _customerGroupListViewController.DataSource = new ObservableDataSource<CustomerGroupViewModel>();
            _languageListViewController.DataSource = new ObservableDataSource<LanguageViewModel>();
            _modulesListViewController.DataSource = new ObservableDataSource<ModuleViewModel>();
        }

        private static void ClearAndFillDataOld<T>(IListDataSource<T> dataSource, IEnumerable<T> data)
        {
            // Rows are replaced, not merged.
            dataSource.Clear();
            dataSource.AddRange(data);
        }

        private static void SetDefaultCheckBoxes<T>(IListDataSource<T> viewModels) where T : ICheckboxShopViewModel
        {
            // An empty list is left as it is.
            if (viewModels.Count <= 0)
            {
                return;
            }

            // Acts only when nothing is selected. Example: rows A, B, both unchecked, makes A
            // selected and default. If any row is selected, nothing changes, even when none is
            // default.
            if (viewModels.All(x => !x.Selected))
            {
                viewModels[0].Selected = true;
                viewModels[0].IsDefault = true;
            }
        }

        private void UpdateCustomerDataSource()
        {
            var shop = _distributionMapper[_currentAccountKey].ShopConfig;
            var availableCustomerGroupsDataSource = (IListDataSource<CustomerGroupViewModel>)_customerGroupListViewController.DataSource;
            // Customer groups are reloaded on every account switch, so groups added elsewhere show
            // up.
            _sessionData.RefreshCustomerGroups();

            ClearAndFillDataOld(availableCustomerGroupsDataSource,
                _sessionData.AvailableCustomerGroups.Select(group => new CustomerGroupViewModel(group)
                {
                    Selected = shop.SelectedCustomerGroupKeys.Contains(group.Key),
                    IsDefault = shop.DefaultCustomerGroupKey?.Contains(group.Key) ?? false,
                }));

            SetDefaultCheckBoxes(availableCustomerGroupsDataSource);
        }

        /// <summary>
        /// Every account view model points at the same list controller view models, so the lists
        /// show whichever account SetViewModel filled last. The module commands receive this
        /// controller.
        /// </summary>
        private IVerwaltungAccountViewModel BuildViewModel(DistributionAccountKey key, ShopConfiguration shop)
        {
            var viewModel = new CylatroShopEditorViewModel(key)
            {
                ShopKey = shop.Key,
                License = shop.License,
                InternalName = shop.InternalName,
                CompanyKey = shop.CompanyKey,
                RootCategoryKey = shop.RootCategoryKey,
                LockTransfer = shop.LockTransfer,
                UseShopOrderNo = shop.UseShopOrderNo,
                OrderAsOffer = shop.OrderAsOffer,
                URL = shop.URL,
                SyncName = shop.SyncName,
                SyncPassword = shop.SyncPassword,
                AvailableCategories = new ObservableDataSource<Channels.Shared.CategoryViewModel>(_sessionData.AvailableCategories.Select(category => new Channels.Shared.CategoryViewModel(category))),
                AvailableCompanies = new ObservableDataSource<Channels.Shared.FirmaViewModel>(_sessionData.AvailableCompanies.Select(company => new Channels.Shared.FirmaViewModel(company))),
                SelectedCurrencyKeys = _currencyListViewController.ViewModel,
                SelectedCustomerGroupKeys = _customerGroupListViewController.ViewModel,
                SelectedLanguageKeys = _languageListViewController.ViewModel,
                ActivatedModules = _modulesListViewController.ViewModel,
                AddModuleCommand = new Commands.CylatroShopAddModuleCommand(_moduleAddDialogController, _dialogWindowService, _messageWindowService, this),
                RemoveModuleCommand = new Commands.CylatroShopRemoveModuleCommand(this, _messageWindowService),
                TestShopAnfordernCommand = new Commands.TestShopAnfordernCommand(),
                ConnectionParametersCommand = new Commands.ConnectionParametersCommand(_dialogWindowService, _parameterDialogController),
                CheckboxDefaultChangedCommand = new DelegateCommand<ICheckboxShopViewModel>(CheckboxDefaultChangedHandler),
                CheckboxSelectedChangedCommand = new DelegateCommand<ICheckboxShopViewModel>(CheckboxSelectedChangedHandler),
                EnableTestConnectionCommand = _distributionMapper[key].ShopNeedsSyncTest,

            };
            // Assigned after the initializer so the lambda can read the view model's current field
            // values when clicked; edits made before clicking are what gets tested.
            viewModel.TestConnectionCommand = new DevExpress.Mvvm.DelegateCommand(async () => await TestConnectionAsync(viewModel.License, viewModel.SyncName, viewModel.SyncPassword, viewModel.URL));
            return viewModel;
        }

        private void CheckboxDefaultChangedHandler(ICheckboxShopViewModel changedVm)
        {
            if (changedVm == null)
            {
                return;
            }

            var dataSource = GetDataSourceByViewModel(changedVm);
            if (dataSource == null)
            {
                return;
            }

            // Eines muss immer Standard sein
            if (dataSource.All(x => !x.IsDefault))
            {
                // Returns before the other rows are touched, so unchecking the only default simply
                // re-checks it.
                changedVm.IsDefault = true;
                return;
            }

            // Standard-Flags auf false setzen
            foreach (var currency in dataSource.Where(x => !ReferenceEquals(x, changedVm)))
            {
                // Example: A is default and the user checks B, so A is cleared and B stays the
                // single default.
                currency.IsDefault = false;
            }
        }

        private async void CheckboxSelectedChangedHandler(ICheckboxShopViewModel changedVm)
        {
            if (changedVm == null)
            {
                return;
            }

            var dataSource = GetDataSourceByViewModel(changedVm);
            if (dataSource == null)
            {
                return;
            }

            // Eines muss immer selektiert sein
            if (dataSource.All(x => !x.Selected))
            {
                changedVm.Selected = true;
                return;
            }

            // Wenn Checkbox "Standard" deselektiert wird, wird sie wieder selektiert
            if (!changedVm.Selected && changedVm.IsDefault)
            {
                changedVm.Selected = true;
            }

            // Any selection change, kept or reverted below, triggers the full-sync warning on save
            // or cancel.
            _showKomplettAbgleichMessageBox = true;

            var mappedShop = _distributionMapper[_currentAccountKey];
            var shopConfiguration = mappedShop.ShopConfig;

            // Reassignment applies only to shops whose connection was tested, and only when a
            // customer group is unchecked.
            if (!mappedShop.ShopNeedsSyncTest)
            {
                if (changedVm is CustomerGroupViewModel customerGroupViewModel && !changedVm.Selected)
                {
                    if (!await HandleCustomerGroupChangedAsync(customerGroupViewModel.Key.kKundenGruppe, shopConfiguration.Key.kShop))
                    {
                        // The user closed the reassignment dialog without choosing, so the group
                        // is re-checked.
                        changedVm.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when unchecking the group may stand. It moves the group's customers,
        /// rewrites the shop's group links, sets the default and syncs each moved customer.
        /// </summary>
        private async Task<bool> HandleCustomerGroupChangedAsync(int oldCustomerGroupId, int shopId)
        {
            var customerIds = _shopCustomerGroupDataGateway.GetCustomerIdsByShopCustomerGroup(shopId, oldCustomerGroupId);

            if (customerIds.Count == 0)
            {
                // No customers use this group, so nothing needs moving.
                return true;
            }

            // Targets are the groups still selected. The unchecked group is already deselected, so
            // it is not offered.
            var availableCustomerGroups = _customerGroupListViewController.DataSource
                .Where(x => x.Selected)
                .Select(x => new AvailableCustomerGroup(x.Key.kKundenGruppe, x.Name)).ToList();

            var size = new Size(400, 250);
            _customerGroupDialogController.SetComboBoxValues(customerIds.Count, availableCustomerGroups);
            _dialogWindowService.ShowDialog(_customerGroupDialogController, new WindowSettings
            {
                WindowTitle = "CYLATRO-Wawi",
                Size = size,
                CanResize = false,
                MinSize = size
            });

            // A null result means the dialog ended without a choice.
            if (_customerGroupDialogController.Result == null)
            {
                return false;
            }

            var selectedGroupId = _customerGroupDialogController.Result.Id;
            _shopCustomerGroupDataGateway.SetNewCustomerGroup(shopId, selectedGroupId, customerIds);

            // Every available group not selected in the list is deleted for the shop; every
            // selected group is inserted. Example: groups 1, 2, 3 with 1 and 3 selected deletes 2
            // and inserts 1 and 3.
            var changedItems = _sessionData.AvailableCustomerGroups.Select(x =>
                    new { Delete = !_customerGroupListViewController.DataSource.Where(c => c.Selected).Select(c => c.Key.kKundenGruppe).Contains(x.Key.kKundenGruppe), Key = x.Key })
                .ToList();

            var deletedGroups = changedItems.Where(x => x.Delete).Select(x => x.Key.kKundenGruppe).ToList();
            var insertedGroups = changedItems.Where(x => !x.Delete).Select(x => x.Key.kKundenGruppe).ToList();

            _shopCustomerGroupDataGateway.DeleteShopCustomerGroups(shopId, deletedGroups);
            foreach (var groupId in insertedGroups)
            {
                _shopCustomerGroupDataGateway.InsertShopCustomerGroup(shopId, groupId);
            }

            // Single throws unless exactly one row is flagged default.
            var defaultCustomerGroupId = _customerGroupListViewController.DataSource.Single(cd => cd.IsDefault).Key
                .kKundenGruppe;

            _shopCustomerGroupDataGateway.SetDefaultCustomerGroup(shopId, defaultCustomerGroupId);

            _shopCustomerGroupDataGateway.FillGlobalsQueue(shopId);
            var shopKey = new ShopKey(shopId);
            // Sends every moved customer to the shop concurrently and waits for all of them.
            await Task.WhenAll(customerIds.Select(async id => await _syncService.SendKunde(new KundeKey(id), shopKey)));
            return true;
        }

        private IDataSource<ICheckboxShopViewModel> GetDataSourceByViewModel(ICheckboxShopViewModel viewModel)
        {
            // Maps a row type to the list it belongs to. Other types yield null, which both
            // checkbox handlers ignore.
            switch (viewModel)
            {
                case CurrencyViewModel _:
                    return _currencyListViewController.DataSource;
                case LanguageViewModel _:
                    return _languageListViewController.DataSource;
                case CustomerGroupViewModel _:
                    return _customerGroupListViewController.DataSource;
                default:
                    return null;
            }
        }

        private async Task TestConnectionAsync(string license, string syncName, string syncPassword, string url)
        {
            // All four values are required; if any is empty, a warning is shown and no test runs.
            if (string.IsNullOrEmpty(license) || string.IsNullOrEmpty(syncName) || string.IsNullOrEmpty(syncPassword) || string.IsNullOrEmpty(url))
            {
                _messageWindowService.ShowMessage(
                    VerkaufswegeResources
                        .CylatroShopEditorController_Verbindungstest_Textboxen_Leer,
                    VerkaufswegeResources
                        .CylatroShopEditorController_Verbindungstest_Caption,
                    MessageBoxButton.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // Disabled during the test. It stays disabled on success, which AcceptChanges then
                // stores as no test needed, and is re-enabled on any failure.
                ConcreteViewModel.EnableTestConnectionCommand = false;
                await _licenseService.TestConnectionAsync(url, syncName, syncPassword, license);
                _messageWindowService.ShowMessage(
                    VerkaufswegeResources
                        .CylatroShopEditorController_Verbindungstest_Erfolgreich,
                    VerkaufswegeResources
                        .CylatroShopEditorController_Verbindungstest_Caption,
                    MessageBoxButton.OK,
                    MessageBoxIcon.None);
            }
            catch (Exception e)
            {
                ConcreteViewModel.EnableTestConnectionCommand = true;
                HandleException(e);
            }
        }

        private void HandleException(Exception exception)
        {
            // The first matching pattern wins. Subclasses of ArgumentException such as
            // ArgumentNullException also get the invalid URL text; anything unmatched shows its
            // own message.
            var message = exception switch
            {
                DbeSInvalidDbeSShopLoginException _ => VerkaufswegeResources.CylatroShopEditorController_Verbindungstest_Zugangsdaten_Falsch,
                DbeSInvalidWawiVersionException _ => VerkaufswegeResources.CylatroShopEditorController_Verbindungstest_Inkompatible_Wawi_Version,
                HttpRequestException _ => VerkaufswegeResources.CylatroShopEditorController_Verbindungstest_Http_Error,
                ArgumentException _ => VerkaufswegeResources.CylatroShopEditorController_Verbindungstest_Ungueltige_URL,
                _ => string.Format(
                    VerkaufswegeResources.CylatroShopEditorController_Verbindungstest_Unbekannter_Fehler,
                    exception.Message)
            };

            _messageWindowService.ShowMessage(message,
                VerkaufswegeResources
                    .CylatroShopEditorController_Verbindungstest_Caption,
                MessageBoxButton.OK, MessageBoxIcon.Error);
        }

        private void ShowKomplettAbgleichMessageBox()
        {
            // Nothing is shown unless a selection checkbox changed.
            if (!_showKomplettAbgleichMessageBox)
            {
                return;
            }

            _messageWindowService.ShowMessage(
                VerkaufswegeResources.CylatroShopEditorController_ShowKomplettAbgleichMessageBox_Text,
                VerkaufswegeResources.CylatroShopEditorController_ShowKomplettAbgleichMessageBox_Caption, MessageBoxButton.OK,
                MessageBoxIcon.Warning);
        }
    }
}
