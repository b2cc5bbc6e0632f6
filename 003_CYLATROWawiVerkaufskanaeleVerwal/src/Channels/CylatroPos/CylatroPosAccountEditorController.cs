/*
 * Edits the point-of-sale channel accounts. OnInitialize loads the selection lists and the account
 * model, and GetAccounts wraps each account in an editor view model. SetViewModel makes one of
 * them current and hooks its property changes, so a change of warehouse, warehouse type or return
 * warehouse reloads the lists that depend on it. Adding or unlocking a register is checked against
 * the licence count from the POS core connector, and a status line shows used against allowed
 * registers. Edits are copied back into the account whenever the current view model is switched or
 * saved, and SaveChanges passes the model's change set to the shop gateway.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Keys;
using CYLATRO.Data.Contracts.TransferObjects.ArtikelVerwaltung;
using CYLATRO.Data.Contracts.TransferObjects.CommonSelectors;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.TransferObjects.Druckerverwaltung;
using CYLATRO.Data.Contracts.TransferObjects.WMS;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Data.Contracts.Gateways.Kategorie;
using CYLATRO.Data.DataGateway.Contracts.Shop;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Wawi.CoreConnector.Contracts.Marketplace;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Core.Domain.ShopBased.CylatroPos;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroPos.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos.AddNewRegister;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Validation;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Controls.StatusControl;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroPos
{
    /// <summary>
    /// Works on one current view model at a time. Most methods use _concreteViewModel without a
    /// null check, so they expect SetViewModel to have run first.
    /// </summary>
    internal class CylatroPosAccountEditorController : WawiContentControllerBase<IVerwaltungAccountViewModel>, IVerwaltungAccountController
    {
        private readonly IShopDataGateway _shopDataGateway;
        private readonly ICommonSelectorDataGateway _commonSelectorDataGateway;
        private readonly IKategorieDataGateway _kategorieDataGateway;
        private readonly IMessageWindowService _messageWindowService;
        private readonly IDialogWindowService _dialogWindowService;
        private readonly ICylatroPosCoreConnector _posCoreConnector;
        /// <summary>
        /// Holds the companies, categories, receipt printers and warehouses offered for selection.
        /// OnInitialize creates and refreshes it, and the GetAvailable* methods read it.
        /// </summary>
        private CylatroPosAccountEditorSessionData _sessionData;
        /// <summary>
        /// Holds all accounts. GetAccounts reads it, licence checks count registers across every
        /// account in it, and SaveChanges takes its change set.
        /// </summary>
        private CylatroPosAccountsModel _model;
        /// <summary>
        /// A typed copy of the base ViewModel property, assigned together with it in SetViewModel.
        /// It stays null until the first call.
        /// </summary>
        private CylatroPosAccountEditorViewModel _concreteViewModel;
        private readonly IListViewController<CylatroPosAccountEditorRegisterItemViewModel> _listViewController;
        private readonly StatusController _statusController;

        public CylatroPosAccountEditorController(IListViewController<CylatroPosAccountEditorRegisterItemViewModel> listViewController, IShopDataGateway shopDataGateway, ICommonSelectorDataGateway commonSelectorDataGateway, IKategorieDataGateway kategorieDataGateway, IMessageWindowService messageWindowService, IDialogWindowService dialogWindowService, ICylatroPosCoreConnector posCoreConnector, StatusController statusController)
        {
            _listViewController = listViewController;
            // The data source gets GetKassenViewModels as a delegate, so each RefreshData builds
            // the register rows of whichever account is current at that moment.
            _listViewController.DataSource = new ObservableDataSource<CylatroPosAccountEditorRegisterItemViewModel>(GetKassenViewModels);
            _shopDataGateway = shopDataGateway;
            _commonSelectorDataGateway = commonSelectorDataGateway;
            _kategorieDataGateway = kategorieDataGateway;
            _messageWindowService = messageWindowService;
            _dialogWindowService = dialogWindowService;
            _posCoreConnector = posCoreConnector;
            _statusController = statusController;
        }

        #region Methods

        public void AddRegister()
        {
            // Counts unlocked registers across all accounts, not just the current one. For
            // example, 3 licences and 3 active registers gives 3 <= 3, so adding is refused. With
            // 0 licences adding is always refused.
            if (_posCoreConnector.GetAnzahlLizenzen() <= GetAktiveKassen().Count())
            {
                _messageWindowService.ShowMessage(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Text, VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_LizenzBegrenzt_Caption, MessageBoxButton.Ok, MessageBoxIcon.Warning);
                return;
            }

            var settings = new WindowSettings
            {
                WindowTitle = VerwaltungResources.Verkaufskanal_CylatroPos_AddNewRegister_DialogHeader_Title,
                Size = new System.Windows.Size(400, 360),
                MinSize = new System.Windows.Size(400, 360),
                CanResize = false
            };

            // A new dialog controller is created on each call. After ShowDialog returns,
            // IsRegistered decides whether its Identifier and AuthToken are used.
            var controller = new InstanceResolver().CreateInstance<CylatroPosAddNewRegisterDialogController>();

            _dialogWindowService.ShowDialog(controller, settings);

            if (!controller.IsRegistered)
                return;

            // The list view is refreshed afterwards because its rows are rebuilt from
            // PosAccount.Registers.
            _concreteViewModel.PosAccount.Registers.Add(new CylatroPosAccountRegister(controller.Identifier, controller.AuthToken));

            // The licence count is read again, so the status line reflects the current limit.
            UpdateStatus(_posCoreConnector.GetAnzahlLizenzen());
            _listViewController.RefreshData();
        }

        public void DeleteRegister(IList<CylatroPosAccountEditorRegisterItemViewModel> items)
        {
            // One confirmation covers the whole selection, and it is shown even when the selection
            // is empty. Any answer other than Yes leaves the registers untouched.
            var result = _messageWindowService.ShowMessage(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_DeleteRegister_Text, VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_DeleteRegister_Caption, MessageBoxButton.YesNo, MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
                return;

            foreach (var item in items)
            {
                _concreteViewModel.PosAccount.Registers.Remove(item.AccountRegister);
            }

            _listViewController.RefreshData();
        }

        public void ReloadWarehouse()
        {
            _concreteViewModel.AvailableWarehouseTypes.RefreshData();
            // Keeps the current type if the refreshed list still offers it, otherwise takes the
            // first offered type, and otherwise falls back to Warehouse. For example, switching to
            // a warehouse without location management shrinks the list to Warehouse only, so
            // ShelfPlace becomes Warehouse.
            _concreteViewModel.WarehouseTyp = _concreteViewModel.AvailableWarehouseTypes.FirstOrDefault(item => item.Key == _concreteViewModel.WarehouseTyp)?.Key ?? _concreteViewModel.AvailableWarehouseTypes.FirstOrDefault()?.Key ?? WarehouseTyp.Warehouse;
            // The place list depends on the type just chosen, so it is reloaded after the type.
            ReloadWarehouseTyp();
        }

        public void ReloadWarehouseTyp()
        {
            _concreteViewModel.AvailableWarehousePlaces.RefreshData();
            // Only ShelfPlace keeps a place key. For any other type the key becomes null even if
            // places are listed.
            _concreteViewModel.WarehousePlaceKey = GetWarehousePlaceKey(_concreteViewModel.WarehousePlaceKey, _concreteViewModel.AvailableWarehousePlaces.Select(p => p.Key), _concreteViewModel.WarehouseTyp);
        }

        public void ReloadReturnWarehouse()
        {
            _concreteViewModel.AvailableWarehouseReturnPlaces.RefreshData();
            // No type is passed, so the ShelfPlace default applies and the key is always resolved
            // against the list. A key missing from the list becomes the first place, or null if
            // the list is empty.
            _concreteViewModel.ReturnWarehousePlaceKey = GetWarehousePlaceKey(_concreteViewModel.ReturnWarehousePlaceKey, _concreteViewModel.AvailableWarehouseReturnPlaces.Select(p => p.Key));
        }

        #endregion Methods

        #region Events

        protected override void OnInitialize()
        {
            base.OnInitialize();

            // Session data must be filled before GetAccounts, because BuildViewModel reads its
            // companies, categories, printers and warehouses.
            _sessionData = CreateAccountEditorSessionData(_commonSelectorDataGateway, _kategorieDataGateway);
            _sessionData.RefreshAll();
            _model = _shopDataGateway.GetCylatroPosAccounts();

            // Only warns when there are no licences at all. The editor still opens.
            if (_posCoreConnector.GetAnzahlLizenzen() == 0)
                _messageWindowService.ShowMessage(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_KeineLizenz_Text, VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_KeineLizenz_Caption, MessageBoxButton.Ok, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Shows a warning with a link when more registers are active than allowed, and plain
        /// information otherwise. For example, max 2 with 3 active gives the warning, while max 3
        /// with 3 active gives the information text "3 of 3".
        /// </summary>
        private void UpdateStatus(int maxAnzahlKassen)
        {
            _statusController.Reset();
            int currentAnzahlKassen = GetAktiveKassen().Count();
            if (maxAnzahlKassen < currentAnzahlKassen)
                _statusController.SetWarning(string.Format(VerwaltungResources.Verkaufskanal_CylatroPos_Status_ZuViele_Kasse, currentAnzahlKassen, maxAnzahlKassen), new Uri(VerwaltungResources.Verkaufskanal_CylatroPos_Status_ZuViele_Kasse_Link), VerwaltungResources.Verkaufskanal_CylatroPos_Status_ZuViele_Kasse_LinkLabel);
            else
                _statusController.SetInformation(string.Format(VerwaltungResources.Verkaufskanal_CylatroPos_Status_Lizenzen, currentAnzahlKassen, maxAnzahlKassen));
        }

        private IList<CylatroPosAccountRegister> GetAktiveKassen()
        {
            // Counts registers that are not locked across every account. ToList takes a snapshot,
            // so Count does not run the query again.
            return _model.Accounts.SelectMany(item => item.Registers).Where(item => !item.IstGesperrt).ToList();
        }

        private static CylatroPosAccountEditorSessionData CreateAccountEditorSessionData(ICommonSelectorDataGateway commonSelectorDataGateway, IKategorieDataGateway kategorieDataGateway)
        {
            return new CylatroPosAccountEditorSessionData(commonSelectorDataGateway, kategorieDataGateway);
        }

        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The checks are independent ifs. A WarehouseKey change calls ReloadWarehouse, which
            // already reloads the type-dependent places itself.
            if (e.PropertyName == nameof(CylatroPosAccountEditorViewModel.ReturnWarehouseKey))
                ReloadReturnWarehouse();
            if (e.PropertyName == nameof(CylatroPosAccountEditorViewModel.WarehouseKey))
                ReloadWarehouse();
            if (e.PropertyName == nameof(CylatroPosAccountEditorViewModel.WarehouseTyp))
                ReloadWarehouseTyp();
        }

        #endregion Events

        #region Mix

        private IVerwaltungAccountViewModel BuildViewModel(DistributionAccountKey key, CylatroPosAccount account)
        {
            // The two place lists use lambdas that read _concreteViewModel rather than this new
            // viewModel. They therefore show the warehouse of whichever view model is current when
            // they refresh. Warehouse types are likewise passed as a method, so they are
            // recomputed on refresh.
            var viewModel = new CylatroPosAccountEditorViewModel(key, new CylatroPosAccountEditorCommands(this), _statusController.ViewModel, account, _listViewController.ViewModel)
            {
                AvailableCategories = new ObservableDataSource<CategoryViewModel>(GetAvailableCategories()),
                AvailableCompanies = new ObservableDataSource<FirmaViewModel>(GetAvailableCompanies()),
                AvailableWarehouses = new ObservableDataSource<WarehouseViewModel>(GetAvailableWarehouses()),
                AvailableWarehouseReturnPlaces = new ObservableDataSource<KeyNameViewModel<WarenLagerPlatzKey>>(() => GetAvailableWarehousePlaces(_concreteViewModel.ReturnWarehouseKey, WarenlagerPlatzTyp.Standard, WarenlagerPlatzTyp.Wareneingang)),
                AvailableWarehouseTypes = new ObservableDataSource<WarehouseTypViewModel>(GetAvailableWarehouseTyp),
                AvailableWarehousePlaces = new ObservableDataSource<KeyNameViewModel<WarenLagerPlatzKey>>(() => GetAvailableWarehousePlaces(_concreteViewModel.WarehouseKey, _concreteViewModel.WarehouseTyp)),
                AvailableReceiptPrinters = new ObservableDataSource<KeyNameViewModel<DruckerKey>>(GetAvailableReceiptPrinters()),
            };
            // A printer key counts as present if either the account or the view model has one.
            var key2 = viewModel.PosAccount.ReceiptPrinterKey ?? viewModel.ReceiptPrinterKey;
            // If a key is present, the view model's key is matched against the list and kept as is
            // when no match is found. If neither has a key, the first listed printer is chosen, or
            // null when no printers exist.
            viewModel.ReceiptPrinterKey = key2 != null ? viewModel.AvailableReceiptPrinters.FirstOrDefault(x => x.Key == viewModel.ReceiptPrinterKey)?.Key ?? viewModel.ReceiptPrinterKey : viewModel.AvailableReceiptPrinters.FirstOrDefault()?.Key;

            return viewModel;
        }

        private IEnumerable<CylatroPosAccountEditorRegisterItemViewModel> GetKassenViewModels()
        {
            // Returns null while no account is current, so the list has no rows before
            // SetViewModel.
            var viewModel = _concreteViewModel;
            if (viewModel == null)
                return null;

            return viewModel.PosAccount.Registers.Select(kasse =>
            {
                var vm = new CylatroPosAccountEditorRegisterItemViewModel(kasse);
                // Each refresh creates new row objects, and each one gets its own handler that
                // reacts only to IstGesperrt changes.
                vm.PropertyChanged += (sender, args) =>
                {
                    if (args.PropertyName == nameof(CylatroPosAccountEditorRegisterItemViewModel.IstGesperrt))
                        HandelKassenSperrung(vm, vm.IstGesperrt);
                };

                return vm;
            });
        }

        /// <summary>
        /// Runs after a row's lock state changes. Unlocking is undone, with a message, when the
        /// active registers now exceed the licences. For example, with 2 licences, 3 active after
        /// the unlock gives 2 &lt; 3, so the register is locked again, while 2 active is allowed.
        /// The status is updated in every case.
        /// </summary>
        private void HandelKassenSperrung(CylatroPosAccountEditorRegisterItemViewModel kassenViewModel, bool newValue)
        {
            int lizenzen = _posCoreConnector.GetAnzahlLizenzen();
            if (!newValue && lizenzen < GetAktiveKassen().Count())
            {
                _messageWindowService.ShowMessage(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_KasseAktivieren_NichtMoeglich_Text, VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_KasseAktivieren_NichtMoeglich_Caption);
                kassenViewModel.IstGesperrt = true;
            }

            UpdateStatus(lizenzen);
        }

        private WarenLagerPlatzKey GetWarehousePlaceKey(WarenLagerPlatzKey warenLagerPlatzKey, IEnumerable<WarenLagerPlatzKey> availableLagerPlatzKeys, WarehouseTyp warehouseTyp = WarehouseTyp.ShelfPlace)
        {
            // Any type other than ShelfPlace yields null. Callers that pass no type get ShelfPlace
            // by default, so their key is always resolved.
            if (warehouseTyp != WarehouseTyp.ShelfPlace)
                return null;

            var keysList = availableLagerPlatzKeys.ToList();
            // A null, new or no longer listed key is replaced by the first available key, or by
            // null when the list is empty. A valid key is kept.
            return warenLagerPlatzKey.IsNullOrNew() || !keysList.Contains(warenLagerPlatzKey) ? keysList.FirstOrDefault() : warenLagerPlatzKey;
        }

        private IEnumerable<FirmaViewModel> GetAvailableCompanies()
        {
            return _sessionData.AvailableCompanies.Select(company => new FirmaViewModel(company));
        }

        private IEnumerable<CategoryViewModel> GetAvailableCategories()
        {
            return _sessionData.AvailableCategoriers.Select(category => new CategoryViewModel(category));
        }

        private IEnumerable<KeyNameViewModel<DruckerKey>> GetAvailableReceiptPrinters()
        {
            return _sessionData.AvailableReceiptPrinters.Select(printer => new KeyNameViewModel<DruckerKey>(printer.DruckerKey, printer.Name));
        }

        private IEnumerable<WarehouseViewModel> GetAvailableWarehouses()
        {
            return _sessionData.AvailableWarehouses.Select(warehouse => new WarehouseViewModel(warehouse));
        }

        private IEnumerable<WarehouseTypViewModel> GetAvailableWarehouseTyp()
        {
            // Null-conditional access means that with no current view model, or no matching
            // warehouse, only the Warehouse type is offered.
            var warehouse = _concreteViewModel?.AvailableWarehouses?.FirstOrDefault(w => w.Key == _concreteViewModel.WarehouseKey);
            var ret = new List<WarehouseTypViewModel>
            {
                new WarehouseTypViewModel(WarehouseTyp.Warehouse),
            };
            // The three location types are offered only for warehouses with location management.
            // Warehouse always stays first, which ReloadWarehouse relies on as its fallback.
            if (warehouse?.UseLagerplatzVerwaltung == true)
            {
                ret.Add(new WarehouseTypViewModel(WarehouseTyp.StockingPlace));
                ret.Add(new WarehouseTypViewModel(WarehouseTyp.CollectingPlace));
                ret.Add(new WarehouseTypViewModel(WarehouseTyp.ShelfPlace));
            }

            return ret;
        }

        private IEnumerable<KeyNameViewModel<WarenLagerPlatzKey>> GetAvailableWarehousePlaces(WarenlagerKey warenlagerKey, WarehouseTyp warehouseTyp, params WarenlagerPlatzTyp[] typ)
        {
            // Returns an empty list unless the selected type is in the offered list and its
            // CanSelectPlatz is true.
            if (!(_concreteViewModel?.AvailableWarehouseTypes?.FirstOrDefault(w => w.Key == warehouseTyp)?.CanSelectPlatz ?? false))
                return new List<KeyNameViewModel<WarenLagerPlatzKey>>();

            return GetAvailableWarehousePlaces(warenlagerKey, typ);
        }

        private IEnumerable<KeyNameViewModel<WarenLagerPlatzKey>> GetAvailableWarehousePlaces(WarenlagerKey warenlagerKey, params WarenlagerPlatzTyp[] typ)
        {
            // Returns an empty list when no warehouse is chosen, without calling the gateway.
            if (warenlagerKey.IsNullOrNew())
                return new List<KeyNameViewModel<WarenLagerPlatzKey>>();

            // Warehouses without location management are queried only for Standard places,
            // whatever types were requested.
            if (!(_concreteViewModel?.AvailableWarehouses?.FirstOrDefault(w => w.Key == warenlagerKey)?.UseLagerplatzVerwaltung ?? false))
                typ = new WarenlagerPlatzTyp[] { WarenlagerPlatzTyp.Standard };

            // Only active places are queried. Sorting by each place type's position in typ puts,
            // for example, Standard places before Wareneingang places. OrderBy is stable, so the
            // gateway's order within one type is kept.
            return _commonSelectorDataGateway.GetWarenlagerPlaetzeByWarenlager(new WarenlagerPlatzFilterDto
            {
                Statuses = new[] { WarenlagerPlatzStatus.Aktiv },
                WarenlagerPlatzTyp = typ,
                WarenlagerKey = warenlagerKey
            }).OrderBy(item => Array.IndexOf(typ, item.WarenlagerPlatzTyp))
            .Select(p => new KeyNameViewModel<WarenLagerPlatzKey>(null, "")
            {
                Key = p.WarenLagerPlatzKey,
                Name = p.Name
            });
        }

        /// <summary>
        /// Copies the editor fields into PosAccount. Place keys are resolved again, so non-shelf
        /// types store null and stale keys are replaced.
        /// </summary>
        private void UpdateModel(CylatroPosAccountEditorViewModel viewModel)
        {
            viewModel.PosAccount.BranchName = viewModel.BranchName;
            viewModel.PosAccount.CompanyKey = viewModel.CompanyKey;
            // When UseRootCategory is off, the Wawi root category is stored instead of the chosen
            // category.
            viewModel.PosAccount.RootCategoryKey = (viewModel.UseRootCategory) ? viewModel.RootCategoryKey : KategorieKeyConstants.WawiWurzelKategorie();
            viewModel.PosAccount.WarehouseKey = viewModel.WarehouseKey;
            viewModel.PosAccount.WarehouseTyp = viewModel.WarehouseTyp;
            viewModel.PosAccount.WarehousePlaceKey = GetWarehousePlaceKey(viewModel.WarehousePlaceKey, viewModel.AvailableWarehousePlaces.Select(p => p.Key), viewModel.WarehouseTyp);
            viewModel.PosAccount.ReturnWarehouseKey = viewModel.ReturnWarehouseKey;
            viewModel.PosAccount.ReturnWarehousePlaceKey = GetWarehousePlaceKey(viewModel.ReturnWarehousePlaceKey, viewModel.AvailableWarehouseReturnPlaces.Select(p => p.Key));
            // Stores the matching key from the list, or the view model's raw key when it is not
            // listed.
            viewModel.PosAccount.ReceiptPrinterKey = viewModel.AvailableReceiptPrinters.FirstOrDefault(printer => printer.Key == viewModel.ReceiptPrinterKey)?.Key ?? viewModel.ReceiptPrinterKey;
        }

        #endregion Mix

        public DistributionType DistributionType => DistributionType.CylatroPos;

        public void SetViewModel(IVerwaltungAccountViewModel viewModel)
        {
            // View models of other types are ignored.
            if (viewModel is CylatroPosAccountEditorViewModel cylatroPosViewModel)
            {
                // The old view model is unhooked and its edits are flushed into its account before
                // the switch. Otherwise its pending edits would be lost, and its later changes
                // would trigger reloads against the new view model.
                if (_concreteViewModel != null)
                {
                    _concreteViewModel.PropertyChanged -= ViewModelPropertyChanged;
                    UpdateModel(_concreteViewModel);
                }

                // Both references are set before the reloads, because the list data sources and
                // the reload methods read _concreteViewModel. ReloadWarehouse already runs
                // ReloadWarehouseTyp, so the last call repeats it.
                ViewModel = _concreteViewModel = cylatroPosViewModel;
                _concreteViewModel.PropertyChanged += ViewModelPropertyChanged;
                _listViewController.RefreshData();
                UpdateStatus(_posCoreConnector.GetAnzahlLizenzen());
                ReloadReturnWarehouse();
                ReloadWarehouse();
                ReloadWarehouseTyp();
            }
        }

        public IReadOnlyList<IVerwaltungAccountViewModel> GetAccounts()
        {
            // Builds one view model per entry in DistributionMapper. It needs _model and
            // _sessionData from OnInitialize.
            return _model.DistributionMapper.Select(acc => BuildViewModel(acc.Key, acc.Value)).ToList();
        }

        public AccountValidation ValidateChanges()
        {
            // Always reports no errors, so validation never blocks saving.
            return new AccountValidation() { DisplayErrors = new AccountValidationError[0] };
        }

        public void SaveChanges()
        {
            // Only the current view model is flushed here. Earlier ones were flushed when
            // SetViewModel switched away from them.
            UpdateModel(_concreteViewModel);

            var changeSet = _model.GetChangeSet();
            _shopDataGateway.SaveCylatroPosAccounts(changeSet);
        }

        public bool CanAddNewAccount()
        {
            return true;
        }

        public IVerwaltungAccountViewModel AddNewAccount(string neuesKontoText)
        {
            // The key is derived from the new account's ShopKey. When the model rejects the
            // account, null is returned and no view model is built.
            var account = _model.CreateNewAccount(neuesKontoText);
            var key = new DistributionAccountKey(account.ShopKey, DistributionType.CylatroPos);
            if (!_model.AddAccount(account, key))
                return null;

            return BuildViewModel(key, account);
        }

        public bool CanDeleteAccount(DistributionAccountKey distributionAccountKey) => true;

        /// <summary>
        /// An unknown key returns false without asking. Otherwise the user confirms with the branch
        /// name shown, and RemoveAccount's result is returned.
        /// </summary>
        public bool DeleteAccount(DistributionAccountKey distributionAccountKey)
        {
            var account = _model.GetAccount(distributionAccountKey);
            if (account != null)
            {
                var dialogResult = _messageWindowService.ShowMessage(
                    string.Format(VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_DeleteAccount_Text, account.BranchName),
                    VerwaltungResources.Verkaufskanal_CylatroPos_UserMessage_DeleteAccount_Caption, MessageBoxButton.YesNo,
                    MessageBoxIcon.Question);
                if (dialogResult != DialogResult.Yes) return false;
                return _model.RemoveAccount(distributionAccountKey);
            }
            return false;
        }
    }
}
