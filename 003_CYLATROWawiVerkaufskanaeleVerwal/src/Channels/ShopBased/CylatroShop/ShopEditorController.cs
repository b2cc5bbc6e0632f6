/*
 * Edits shop-channel accounts for the editor's current account, building on
 * AccountEditorControllerBase for account switching, authentication and deletion. The constructor
 * registers data sources: company and category load once on initialization, while customer group,
 * language, currency and module sources read ViewModel.CurrentAccount each time they refresh.
 * CreateViewModel binds these sources and the commands to the view. The checkbox handlers keep the
 * default and selected flags consistent within each list, and deselecting a customer group can
 * route its customers to a replacement group through a dialog. Other handlers add or remove
 * modules, reset the shop link, update the connection-test hint and flag accounts whose license is
 * not connected.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Data.Contracts.Gateways.CommonSelector;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Keys;
using CYLATRO.Mvvm.Command;
using CYLATRO.Mvvm.Controller;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.ArtikelVerwaltung.Core.Contracts.Repositories;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.License.Core.ApplicationServices;
using CYLATRO.Wawi.License.Core.Domain.Model;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Shared;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.CustomerGroup;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.DataSources;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Module;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Parameter;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Size = System.Windows.Size;
using CustomerGroupViewModel = CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.ViewData.CustomerGroupViewModel;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop
{
    internal sealed class ShopEditorController : AccountEditorControllerBase<ShopEditorViewModel, IShopAccount, IShopAccountFactory>
    {
        /// <summary>
        /// Loaded once on initialization; exposed directly to the view model as a selector source.
        /// </summary>
        private readonly CompanyDataSource _companyDataSource;
        private readonly CategoryDataSource _categoryDataSource;
        /// <summary>
        /// Account-dependent list; also queried by HandleCustomerGroupChanged to find groups that
        /// point to another group as replacement.
        /// </summary>
        private readonly ShopKundengruppeDataSource _kundengruppeDataSource;
        private readonly ShopSpracheDataSource _spracheDataSource;
        private readonly ShopWaehrungDataSource _waehrungDataSource;
        private readonly ShopModuleDataSource _moduleDataSource;
        /// <summary>
        /// Owns the module list view; modules added or removed through the dialogs go through it so
        /// the visible list stays in step.
        /// </summary>
        private readonly IListViewController<ModuleViewModel> _moduleListViewController;

        private readonly IDialogWindowService _dialogWindowService;
        /// <summary>
        /// The three dialog controllers are reused for every opening, so state left in them carries
        /// over between dialogs unless it is cleared.
        /// </summary>
        private readonly ParameterDialogController _parameterDialogController;
        private readonly ModuleAddDialogController _addDialogController;
        private readonly CustomerGroupDialogController _customerGroupDialogController;

        public ShopEditorController(
            ICommonSelectorDataGateway commonSelectorDataGateway,
            IKategorieTreeRepository kategorieDataGateway,
            IDialogWindowService dialogWindowService,
            ParameterDialogController parameterDialogController,
            ModuleAddDialogController addDialogController,
            CustomerGroupDialogController customerGroupDialogController,
            IShopAccountFactory accountFactory,
            VerwaltungMessageWindowService messageWindowService) : base(DistributionType.CylatroShop, accountFactory, messageWindowService)
        {
            _dialogWindowService = dialogWindowService;
            _parameterDialogController = parameterDialogController;
            _addDialogController = addDialogController;
            _customerGroupDialogController = customerGroupDialogController;
            // OnInitializeAsync sources do not depend on the selected account, so they are not
            // reloaded when the account changes.
            _companyDataSource = AssignDataSource(new CompanyDataSource(commonSelectorDataGateway), WhenDataSourceShouldRefresh.OnInitializeAsync);
            _categoryDataSource = AssignDataSource(new CategoryDataSource(kategorieDataGateway), WhenDataSourceShouldRefresh.OnInitializeAsync);

            // The lambdas defer reading CurrentAccount until each refresh, so these sources follow
            // whichever account is current when OnAccountRefreshedAsync fires instead of the one
            // current at construction.
            _kundengruppeDataSource = AssignDataSource(new ShopKundengruppeDataSource(() => ViewModel.CurrentAccount), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
            _spracheDataSource = AssignDataSource(new ShopSpracheDataSource(() => ViewModel.CurrentAccount), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
            _waehrungDataSource = AssignDataSource(new ShopWaehrungDataSource(() => ViewModel.CurrentAccount), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);
            _moduleDataSource = AssignDataSource(new ShopModuleDataSource(() => ViewModel.CurrentAccount), WhenDataSourceShouldRefresh.OnAccountRefreshedAsync);

            // The module source gets a full list view controller rather than a plain list view
            // model because AddModule and RemoveModule edit its rows through it.
            _moduleListViewController = AssignListViewController(_moduleDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleShopModule);
            // Registering it as a child ties its lifecycle to this controller.
            AddChildController(_moduleListViewController);
        }

        protected override ShopEditorViewModel CreateViewModel()
        {
            // Currency, language and customer group lists each get their own list view model with
            // a stored layout key, while the module list reuses the view model of
            // _moduleListViewController. RemoveModuleCommand acts only on the first selected row;
            // an empty selection yields null, which RemoveModule ignores.
            return new ShopEditorViewModel
            {
                AddModuleCommand = new DelegateCommand(AddModule),
                RemoveModuleCommand = new DelegateCommand<IList<ModuleViewModel>>(items => RemoveModule(items.FirstOrDefault())),
                ConnectionParametersCommand = new DelegateCommand(OpenVerbindungsparameter),
                TestShopAnfordernCommand = new NavigateToUrlCommand(),
                CheckboxDefaultChangedCommand = new DelegateCommand<ICheckboxShopViewModel>(CheckboxDefaultChangedHandler),
                CheckboxSelectedChangedCommand = new DelegateCommand<ICheckboxShopViewModel>(CheckboxSelectedChangedHandler),
                TestConnectionCommand = new DelegateCommand(ExecuteAuthentification, CanExecuteAuthentification),
                DeleteShopLinkCommand = new DelegateCommand(DeleteShopLink),
                ShowVerfuegbareModuleCommand = new NavigateToUrlCommand(),
                CompanyDataSource = _companyDataSource,
                CategoryDataSource = _categoryDataSource,
                WaehrungViewModelDataSource = new ViewModelDataSource<CurrencyViewModel>(
                    _waehrungDataSource, AssignListViewModel<CurrencyViewModel>(_waehrungDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleShopWaehrungen)),
                SpracheViewModelDataSource = new ViewModelDataSource<LanguageViewModel>(
                    _spracheDataSource, AssignListViewModel<LanguageViewModel>(_spracheDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleShopSprachen)),
                KundengruppeViewModelDataSource = new ViewModelDataSource<CustomerGroupViewModel>(
                    _kundengruppeDataSource, AssignListViewModel<CustomerGroupViewModel>(_kundengruppeDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleShopKundengruppen)),
                ModuleViewModelDataSource = new ViewModelDataSource<ModuleViewModel>(_moduleDataSource, _moduleListViewController.ViewModel)
            };
        }

        /// <summary>
        /// Runs for every property change on an account; the base call comes last so the
        /// account-specific updates are done before the base handles the change.
        /// </summary>
        protected override void OnCurrentAccountPropertyChanged(IShopAccount account, string propertyName)
        {
            if (propertyName == nameof(IShopAccount.IsAuthentificationValid))
            {
                // When the authentication result changes, CanEditServerDaten is updated on the
                // same account so the dependent value follows it.
                account.UpdateProperty(nameof(IShopAccount.CanEditServerDaten));
            }

            // Uses ViewModel.CurrentAccount rather than the account that raised the change, so the
            // hint always describes the account shown in the editor.
            UpdateToolTipVerbindungTesten(ViewModel.CurrentAccount);
            base.OnCurrentAccountPropertyChanged(account, propertyName);
        }

        protected override Task OnCurrentAccountChangedAsync(IShopAccount oldAccount, IShopAccount newAccount, CancellationToken cancellationToken = default)
        {
            UpdateToolTipVerbindungTesten(newAccount);
            // Recomputes the license warning for the newly selected account; with no account it
            // hides the status.
            SetWarning();
            return base.OnCurrentAccountChangedAsync(oldAccount, newAccount, cancellationToken);
        }

        private void SetWarning()
        {
            // A null view model or account counts as no warning.
            if (ViewModel?.CurrentAccount?.IsLizenzNotInKundenkonto ?? false)
            {
                AccountStatusController.SetWarning(VerkaufswegeResources.CylatroShop_Warning_LicenseNotInCustomerAccount);
                return;
            }
            AccountStatusController.Hide();
        }

        /// <summary>
        /// Builds the hint for the connection test by checking prerequisites in a fixed order: URL,
        /// login name, password, license. Only the first missing one is reported; for example, an
        /// account with a URL but an empty login gets the missing-user-name text even if the
        /// password is also empty.
        /// </summary>
        private void UpdateToolTipVerbindungTesten(IShopAccount account)
        {
            if (account is null)
            {
                ViewModel.MessageVerbindungTesten = string.Empty;
                return;
            }

            if (string.IsNullOrWhiteSpace(account.ShopUrl))
            {
                ViewModel.MessageVerbindungTesten = VerkaufswegeResources.ShopEditorView_VerbindungTesten_Message_KeinUrl;
                return;
            }

            if (string.IsNullOrWhiteSpace(account.ShopLoginName))
            {
                ViewModel.MessageVerbindungTesten = VerkaufswegeResources.ShopEditorView_VerbindungTesten_Message_KeinBenutzername;
                return;
            }

            if (string.IsNullOrWhiteSpace(account.ShopPassword))
            {
                ViewModel.MessageVerbindungTesten = VerkaufswegeResources.ShopEditorView_VerbindungTesten_Message_KeinPasswort;
                return;
            }

            if (account.Lizenz.IsNullOrNew())
            {
                ViewModel.MessageVerbindungTesten = VerkaufswegeResources.ShopEditorView_VerbindungTesten_Message_KeineLizenz;
                return;
            }

            // All prerequisites are present; a null or false IsAuthentificationValid clears the
            // hint, and only true reports the connection as tested.
            ViewModel.MessageVerbindungTesten = account.IsAuthentificationValid == true ?
                VerkaufswegeResources.ShopEditorView_VerbindungTesten_Message_VerbindungGetestet :
                string.Empty;
        }

        /// <summary>
        /// Keeps the default flag within a list: when the changed item becomes default, every other
        /// item in the same list is cleared. If the change leaves no item default, the changed item
        /// is set back to default, so the user cannot clear the last default.
        /// </summary>
        private void CheckboxDefaultChangedHandler(ICheckboxShopViewModel checkboxShopViewModel)
        {
            if (checkboxShopViewModel == null)
            {
                return;
            }

            var dataSource = GetDataSourceByViewModel(checkboxShopViewModel);

            // Only currency, language and customer group view models map to a list; any other type
            // is ignored.
            if (dataSource == null)
            {
                return;
            }

            if (dataSource.All(x => !x.IsDefault))
            {
                checkboxShopViewModel.IsDefault = true;
                return;
            }

            foreach (var viewModel in dataSource.Where(item => item != checkboxShopViewModel))
            {
                viewModel.IsDefault = false;
            }
        }

        /// <summary>
        /// Re-checks the item when the change would leave the list with no selection or when the
        /// user tries to deselect the default item. For example, unchecking the only selected
        /// language turns it back on.
        /// </summary>
        private void CheckboxSelectedChangedHandler(ICheckboxShopViewModel checkboxShopViewModel)
        {
            if (checkboxShopViewModel == null)
            {
                return;
            }

            var dataSource = GetDataSourceByViewModel(checkboxShopViewModel);

            if (dataSource == null)
            {
                return;
            }

            if (!dataSource.Any(x => x.Selected) || (!checkboxShopViewModel.Selected && checkboxShopViewModel.IsDefault))
            {
                checkboxShopViewModel.Selected = true;
                return;
            }

            // Only a customer group being deselected on an already stored account (IsAdded false)
            // needs the replacement check; if HandleCustomerGroupChanged reports a cancel, the
            // group is selected again.
            if (!ViewModel.CurrentAccount.IsAdded
                && checkboxShopViewModel is CustomerGroupViewModel kundengruppe
                && !checkboxShopViewModel.Selected
                && !HandleCustomerGroupChanged(ViewModel.CurrentAccount.ShopKey, kundengruppe))
            {
                checkboxShopViewModel.Selected = true;
            }
        }

        /// <summary>
        /// Returns false only when customers would be affected and the user cancels the replacement
        /// dialog; otherwise it returns true, after setting the replacement group if the dialog was
        /// used.
        /// </summary>
        private bool HandleCustomerGroupChanged(ShopKey shopKey, CustomerGroupViewModel kundengruppe)
        {
            var kundenGruppenCount = AccountFactory.AccountService.GetCountCustomerIds(shopKey, kundengruppe.Key);

            var hasKundenAssigned = kundenGruppenCount > 0;

            // Groups whose replacement already points at the group being deselected; their
            // customers would also end up without a target.
            var selectedKundengruppenWithErsatzgruppe = _kundengruppeDataSource
                .Where(item => item.ShopAccountKundengruppe?.ErsatzKundenGruppeKey == kundengruppe.ShopAccountKundengruppe.Key)
                .ToList();

            // When the group has no customers of its own, the count becomes the sum over groups
            // redirected to it. Example: group A has 0 customers and groups B (3 customers) and C
            // (2) use A as replacement, so the dialog reports 5. If A has direct customers, only
            // its own count is shown, but B and C are still redirected below.
            if (!hasKundenAssigned)
            {
                if (selectedKundengruppenWithErsatzgruppe.Any())
                {
                    hasKundenAssigned = true;
                    kundenGruppenCount = selectedKundengruppenWithErsatzgruppe.Sum(item => AccountFactory.AccountService.GetCountCustomerIds(shopKey, item.Key));
                }
            }

            if (hasKundenAssigned)
            {
                // Only selected groups are offered. The group being deselected is already
                // unselected at this point, so it does not appear as its own replacement.
                var eligibleKundengruppen = _kundengruppeDataSource
                    .Where(x => x.Selected)
                    .Select(x => new AvailableCustomerGroup(x.Key, x.Name))
                    .ToList();

                _customerGroupDialogController.SetComboBoxValues(kundenGruppenCount, eligibleKundengruppen);
                _dialogWindowService.ShowDialog(_customerGroupDialogController, CreateWindowSettings(
                   "CYLATRO-Wawi",
                   new Size(400, 250), false));
                // A null result means the dialog was closed without choosing a group.
                if (_customerGroupDialogController.Result == null)
                {
                    return false;
                }

                kundengruppe.ShopAccountKundengruppe.ErsatzKundenGruppeKey = _customerGroupDialogController.Result.KundenGruppeKey;

                // Groups that used the deselected group as replacement are redirected to the new
                // choice, so no replacement chain ends at an unselected group.
                selectedKundengruppenWithErsatzgruppe?.Do(item =>
                    item.ShopAccountKundengruppe.ErsatzKundenGruppeKey = _customerGroupDialogController.Result.KundenGruppeKey);

                // Clears the stored choice so the next opening of the shared dialog does not see
                // the previous selection.
                _customerGroupDialogController.ClearResult();
            }

            return true;
        }

        /// <summary>
        /// Maps a checkbox view model to the list it belongs to, by its runtime type; unknown types
        /// give null, which the handlers treat as nothing to do.
        /// </summary>
        private IVerkaufskanalDataSource<ICheckboxShopViewModel> GetDataSourceByViewModel(ICheckboxShopViewModel viewModel)
        {
            return viewModel switch
            {
                CurrencyViewModel _ => _waehrungDataSource,
                LanguageViewModel _ => _spracheDataSource,
                CustomerGroupViewModel _ => _kundengruppeDataSource,
                _ => null
            };
        }

        protected override string GetDeleteMessage()
        {
            return VerkaufswegeResources.ShopEditorController_DeleteAccount_ShopLöschen;
        }

        protected override string GetDeleteTitle()
        {
            return VerkaufswegeResources.ShopEditorController_DeleteAccount_ShopLöschen_Titel;
        }

        public override void OnStartup()
        {
            // ignored
        }

        /// <summary>
        /// Adding modules needs a successful connection test and a license; each failing check
        /// shows its own message and stops.
        /// </summary>
        private void AddModule()
        {
            var currentAccount = ViewModel.CurrentAccount;

            // The nullable bool makes an untested state count as failed: null gives !null = null,
            // which ?? turns into true; false gives true; only true passes.
            if (!currentAccount.IsAuthentificationValid ?? true)
            {
                UseMessageWindowService(service =>
                    service.ShowMessage(
                        VerkaufswegeResources.ShopValidationService_ValidateShops_Verbindung_Testen,
                        VerkaufswegeResources.ShopEditorController_Verbindungstest_Titel,
                        MessageBoxButton.Ok, MessageBoxIcon.Warning));

                return;
            }

            if (currentAccount.Lizenz.IsNullOrNew())
            {
                UseMessageWindowService(service =>
                    service.ShowMessage(
                        VerkaufswegeResources.ShopAddModuleCommand_Execute_CYLATROShopNichtLizensiert,
                        VerkaufswegeResources.ShopEditorController_CanAddNewAccount_Lizenzfehler,
                        MessageBoxButton.Ok, MessageBoxIcon.Error));

                return;
            }

            // The dialog receives the account and a callback; the callback creates the module
            // through the factory and adds its row to the list view when the dialog reports a
            // chosen module.
            _addDialogController.ShopConfiguration = ViewModel.CurrentAccount;
            _addDialogController.AddModuleAction = args =>
            {
                var module = AccountFactory.AddModule(ViewModel.CurrentAccount, args.License, args.ModuleName, args.Version, true);
                _moduleListViewController.Add(new ModuleViewModel(module));
            };

            _dialogWindowService.ShowDialog(_addDialogController, CreateWindowSettings("CYLATRO-Wawi", new Size(400, 165), false));
        }

        /// <summary>
        /// The removal runs through the factory on a worker thread, and reading Result blocks until
        /// it finishes. The row is removed from the list only when that call returns true.
        /// </summary>
        private void RemoveModule(ModuleViewModel module)
        {
            try
            {
                if (module == null)
                {
                    return;
                }

                // Blocking on Result means any exception from the removal surfaces here and is
                // caught below.
                var result = Task.Run(() => AccountFactory.RemoveModule(ViewModel.CurrentAccount, module.ShopAccountModule));
                if (result.Result)
                {
                    _moduleListViewController.Remove(module);
                }

                UseMessageWindowService(service =>
                service.ShowMessage(
                    string.Format(VerkaufswegeResources.ShopRemoveModuleCommand_Modul_Entfernt, module.Name),
                    VerkaufswegeResources.ShopRemoveModuleCommand_Caption,
                    MessageBoxButton.Ok, MessageBoxIcon.Information));
            }
            catch (Exception ex)
            {
                var errorMessage = ex is HttpRequestException
                    ? VerkaufswegeResources.ShopRemoveModule_Http_Fehler
                    : string.Format(VerkaufswegeResources.ShopRemoveModule_Unbekannter_Fehler, ex.Message);

                UseMessageWindowService(service =>
                    service.ShowMessage(
                        errorMessage,
                        VerkaufswegeResources.ShopRemoveModuleCommand_Caption,
                        MessageBoxButton.Ok, MessageBoxIcon.Warning));
            }
        }

        /// <summary>
        /// Resets the shop's link only for a stored shop key, and refuses while internet orders
        /// exist for that shop.
        /// </summary>
        private void DeleteShopLink()
        {
            var shopKey = ViewModel.CurrentAccount?.ShopKey;
            if (shopKey.IsNullOrNew())
            {
                return;
            }

            if (AccountFactory.AccountService.AnyInetBestellungen(shopKey))
            {
                UseMessageWindowService(service =>
                    service.ShowMessage(
                        VerkaufswegeResources.ShopEditorView_Message_InetBestellung_Vorhanden_Text,
                        VerkaufswegeResources.ShopEditorView_Message_Verknuepfung_Loeschen_Title,
                        MessageBoxButton.Ok, MessageBoxIcon.Warning));

                return;
            }

            // Only an Ok answer to the confirmation counts as consent; any other result leaves the
            // link unchanged.
            var delete = UseMessageWindowService(service =>
                service.ShowMessage(
                    VerkaufswegeResources.ShopEditorView_Message_Verknuepfung_Loeschen_Bestaetigen,
                    VerkaufswegeResources.ShopEditorView_Message_Verknuepfung_Loeschen_Title))
                is DialogResult.Ok;

            if (delete)
            {
                // The reset is done through the account service by key; the editor's account
                // object is not changed here.
                AccountFactory.AccountService.ResetShop(shopKey);

                UseMessageWindowService(service =>
                service.ShowMessage(
                    VerkaufswegeResources.ShopEditorView_Message_Verknuepfung_Loeschen_Erfolgreich,
                    VerkaufswegeResources.ShopEditorView_Message_Verknuepfung_Loeschen_Title,
                    MessageBoxButton.Ok, MessageBoxIcon.Information));
            }
        }

        private void OpenVerbindungsparameter()
        {
            _dialogWindowService.ShowDialog(_parameterDialogController, CreateWindowSettings(
                    VerkaufswegeResources.ConnectionParametersCommand_Execute_ParameterWindowTitle,
                    new Size(720, 420), true));
        }

        /// <summary>
        /// Uses the given size as both the initial and the minimum size, so a resizable window can
        /// grow but not shrink below it.
        /// </summary>
        private WindowSettings CreateWindowSettings(string titel, Size size, bool canResize)
        {
            return new WindowSettings()
                .WithTitle(titel)
                .WithSize(size)
                .WithMinSize(size)
                .DisableResizing(!canResize);
        }

        /// <summary>
        /// After the base authentication, license states of all accounts are recomputed; the
        /// warning is shown only when the current account is authenticated, otherwise the status
        /// area is hidden.
        /// </summary>
        protected override IAccountAuthentificationResult OnExecuteAuthentification()
        {
            var result = base.OnExecuteAuthentification();

            VerifyAndSetAccountStates();

            if (ViewModel?.CurrentAccount?.IsAuthentificationValid == true)
            {
                SetWarning();
                return result;
            }

            AccountStatusController.Hide();

            return result;
        }

        /// <summary>
        /// Work is synchronous; the completed task only satisfies the async override.
        /// </summary>
        public override Task OnRefreshAccountDataSourceAsync()
        {
            VerifyAndSetAccountStates();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Does nothing unless the shop license container has IsRepackEnabled. Then every account
        /// from the factory whose license API key is not reported as connected gets
        /// IsLizenzNotInKundenkonto set to true; this method only sets the flag and never clears
        /// it.
        /// </summary>
        private void VerifyAndSetAccountStates()
        {
            var licenseService = this.GetDependencyResolver().GetInstance<LicenseServiceV2>();
            var shopLicenses = licenseService.GetLicense<ShopLicenseContainer>();

            if (!shopLicenses.IsRepackEnabled)
            {
                return;
            }

            foreach (var account in AccountFactory)
            {
                // Comparing with false leaves a null result from IsShopConnected without effect.
                if (shopLicenses.IsShopConnected(account.Lizenz.ApiKey) == false)
                {
                    account.IsLizenzNotInKundenkonto = true;
                }
            }
        }
    }
}
