/*
 * Coordinates the billing tab of the customer editor. It owns four child controllers for general
 * settings, cost rules, per-location costs and location exceptions, builds one view model from
 * their view models, and shares a single AbrechnungModel with all of them. SetKunde resolves the
 * customer and shows the tab only for merchants, and RefreshData then loads the data once and
 * selects the first warehouse. Selecting a warehouse, or a reload request from the rules or
 * exceptions controller, re-reads the preview rules that the settings gateway keeps for the
 * model's session. Commit diffs the edits against the initial state, and closing clears the
 * preview session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using CYLATRO.Infrastructure.Shared;
using CYLATRO.Mvvm.Validation;
using CYLATRO.Wawi.Abrechnung.Contracts;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using CYLATRO.Wawi.Abrechnung.Data.Settings;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.Allgemein;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Fulfiller;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Shared.Customer;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Ui;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten.Abrechnung;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.KundeBearbeiten.TabContainer;
using CYLATRO.Wawi.Kundenverwaltung.Contracts.TransferObjects;
using CYLATRO.Wawi.Kundenverwaltung.Core.Contracts.Common;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using static cylatroDatabase.classes.cylatroDBClasses.FulfillmentNetwork.cylatroAbrechnunglagerplatzBase;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde
{
    internal class AbrechnungController : WawiContentControllerBase<AbrechnungViewModel>,
        IKundeAbrechnungController
    {
        /// <summary>
        /// Holds every event subscription made in the constructor, so that Dispose detaches them
        /// from the view model and the child controllers.
        /// </summary>
        private readonly CompositeDisposable _subs = new();
        /// <summary>
        /// Captures the application dispatcher at construction, which requires Application.Current
        /// to exist. Rx Throttle delivers on a timer scheduler, so reloads are marshalled back to
        /// the UI thread through this context.
        /// </summary>
        private readonly SynchronizationContext _uiSynchronizationContext = new DispatcherSynchronizationContext(Application.Current.Dispatcher);

        private readonly AbrechnungAllgemeinController _allgemeinController;
        private readonly LagerkostenRegelnController _lagerkostenRegelnController;
        private readonly LagerkostenProPlatzController _lagerkostenProPlatzController;
        private readonly LagerplatzAusnahmenController _lagerplatzAusnahmenController;
        private readonly IAbrechnungSettingsGateway _settingsGateway;
        private readonly IFfnMessageWindowService _ffnMessageWindowService;
        private readonly AbrechnungModel _model;
        private bool _isLoaded;

        public AbrechnungController(
            AbrechnungAllgemeinController allgemeinController,
            LagerkostenRegelnController lagerkostenRegelnController,
            LagerkostenProPlatzController lagerkostenProPlatzController,
            LagerplatzAusnahmenController lagerplatzAusnahmenController,
            IAbrechnungSettingsGateway settingsGateway,
            IFfnFulfillerWarehouseService warehouseService,
            IFulfillmentCustomerRepository customerRepository,
            IFfnMessageWindowService ffnMessageWindowService)
        {
            _allgemeinController = allgemeinController;
            _lagerkostenRegelnController = lagerkostenRegelnController;
            _lagerkostenProPlatzController = lagerkostenProPlatzController;
            _lagerplatzAusnahmenController = lagerplatzAusnahmenController;
            _settingsGateway = settingsGateway;
            _ffnMessageWindowService = ffnMessageWindowService;
            // The model is created here, not injected. The child controllers only receive it later
            // through Init in RefreshData.
            _model = new AbrechnungModel(settingsGateway, customerRepository, warehouseService);

            // Initialize ViewModel
            ViewModel = new AbrechnungViewModel(
                allgemeinController.ViewModel,
                lagerkostenRegelnController.ViewModel,
                lagerkostenProPlatzController.ViewModel,
                lagerplatzAusnahmenController.ViewModel);

            // Each change of ViewModel.SelectedWarehouse is routed to SelectWarehouse. The first
            // selection happens in RefreshData.
            var warehouseSelectedSub = Observable.FromEvent<AbrechnungLagerModel>(x => ViewModel.OnWarehouseSelected += x, x => ViewModel.OnWarehouseSelected -= x)
                                                 .Subscribe(SelectWarehouse);
            _subs.Add(warehouseSelectedSub);

            var reloadRules = Observable.FromEvent(x => _lagerkostenRegelnController.OnRequestReload += x, x => _lagerkostenRegelnController.OnRequestReload -= x);
            var reloadExceptions = Observable.FromEvent(x => _lagerplatzAusnahmenController.OnRequestReload += x, x => _lagerplatzAusnahmenController.OnRequestReload -= x);
            // Both reload requests are merged and throttled, so a burst collapses into one
            // RecalculateRules. For example, a rule edit at 0 ms and an exception edit at 30 ms
            // produce a single rebuild at about 80 ms, which is 50 ms after the last request.
            var recalculateRulesSub = Observable.Merge(reloadRules, reloadExceptions)
                                                .Throttle(TimeSpan.FromMilliseconds(50))
                                                .ObserveOn(_uiSynchronizationContext)
                                                .Subscribe(x => RecalculateRules());
            _subs.Add(recalculateRulesSub);
        }

        public IKundeBearbeitenModelExtension Model => _model;

        public AbrechnungLagerModel SelectedWarehouse { get; private set; }

        public ITabContentViewModel TabViewModel => ViewModel;

        /// <summary>
        /// The per-location controller is the only child given async initialization here.
        /// </summary>
        protected override async Task OnInitializeAsync()
        {
            await _lagerkostenProPlatzController.InitializeAsync();
        }

        /// <summary>
        /// This must run before RefreshData, because LoadInitialData loads nothing while the model
        /// has no customer.
        /// </summary>
        public async Task SetKunde(KundeDto kundeDto)
        {
            await Model.SetKunde(kundeDto);

            // This is read after the await, so IsMerchant reflects the customer just looked up. If
            // no fulfillment customer is found, the tab is hidden.
            ViewModel.IsVisible = _model.IsMerchant;
        }

        public async Task RefreshData()
        {
            // Later calls return immediately, so the data is loaded and the children are
            // initialized only once per controller instance.
            if (!_isLoaded)
            {
                await _model.LoadInitialData();
                _allgemeinController.Init(_model);
                _lagerkostenRegelnController.Init(_model);
                _lagerplatzAusnahmenController.Init(_model);

                // depends on _lagerplatzAusnahmenController initial state
                _lagerkostenProPlatzController.Init(_model, _lagerplatzAusnahmenController);
                // Setting SelectedWarehouse raises OnWarehouseSelected, which runs SelectWarehouse
                // and ReloadRules for the first warehouse. For an empty list, FirstOrDefault
                // yields null.
                ViewModel.Warehouses = _model.Warehouses;
                ViewModel.SelectedWarehouse = _model.Warehouses.FirstOrDefault();

                _isLoaded = true;
            }
        }

        /// <summary>
        /// The children receive the new warehouse before ReloadRules replaces their rule lists, so
        /// the replaced rules match the warehouse they show.
        /// </summary>
        private void SelectWarehouse(AbrechnungLagerModel warehouseModel)
        {
            SelectedWarehouse = warehouseModel;
            _lagerkostenRegelnController.SetWarehouse(warehouseModel);
            _lagerplatzAusnahmenController.SetWarehouse(warehouseModel);
            _lagerkostenProPlatzController.SetWarehouse(warehouseModel);

            ReloadRules();
        }

        /// <summary>
        /// Reads the preview rules for the selected warehouse and this session. Modus values above
        /// Nicht_verwenden become cost rules, exactly Nicht_verwenden becomes an exception, and
        /// lower values go to neither list. With no warehouse selected, both lists are cleared. The
        /// per-location view is then invalidated so it recomputes from the new lists.
        /// </summary>
        private void ReloadRules()
        {
            var rules = new List<LagerkostenRegelnDto>();
            if (SelectedWarehouse != null)
            {
                rules = _settingsGateway.GetPreviewRegeln(_model.FulfillmentCustomer.LieferantKey, SelectedWarehouse.WarenlagerKey, _model.SessionId).ToList();
            }

            var regeln = rules.Where(x => x.Modus > (int)AbrechnungLagerplatzModus.Nicht_verwenden);
            var ausnahmen = rules.Where(x => x.Modus == (int)AbrechnungLagerplatzModus.Nicht_verwenden);

            _lagerkostenRegelnController.ReplaceRules(regeln);
            _lagerplatzAusnahmenController.ReplaceRules(ausnahmen);
            _lagerkostenProPlatzController.Invalidate();
        }

        public void UpdateVisibility()
        {
        }

        /// <summary>
        /// Returns Unchanged before loading, or when no warehouse list exists. Otherwise the result
        /// holds the general settings compared with InitialSettings, plus the current preview rules
        /// of every warehouse.
        /// </summary>
        public IChangeSet Commit()
        {
            if (!_model.IsLoaded || _model.Warehouses == null)
            {
                return AbrechnungChangeSet.Unchanged();
            }

            var currentSettings = GetCurrentSettings();
            return _model.GetChanges(currentSettings);
        }

        /// <summary>
        /// Only the first error is shown in a message window. The full result is still returned to
        /// the caller.
        /// </summary>
        public ValidationResult ValidateChanges()
        {
            var result = _model.Validate();
            if (result.ValidationState is ValidationState.Error && result.Errors.Any())
            {
                var firstError = result.Errors.First();
                _ffnMessageWindowService.ShowErrorMessage(firstError.Error);
            }

            return result;
        }

        /// <summary>
        /// Interval, prefix, suffix and mode are read from the general view model. The start date
        /// is computed by the general controller.
        /// </summary>
        private AbrechnungsSettingsDto GetCurrentSettings()
        {
            return new AbrechnungsSettingsDto(
                ViewModel.Allgemein.SelectedInterval,
                _allgemeinController.CalculateCurrentInitialDate(),
                ViewModel.Allgemein.Prefix,
                ViewModel.Allgemein.Suffix,
                ViewModel.Allgemein.SelectedMode);
        }

        /// <summary>
        /// Joins the current rules and exceptions (LINQ Union drops items that compare equal) and
        /// rebuilds the gateway preview for the view model's selected warehouse. It then reloads,
        /// so both child lists show the rebuilt preview, including its ordering and keys.
        /// </summary>
        internal void RecalculateRules()
        {
            var lagerkostenRegeln = _lagerkostenRegelnController.GetCurrentRules();
            var ausnahmen = _lagerplatzAusnahmenController.GetCurrentAusnahmen();

            _settingsGateway.RebuildPreview(_model.FulfillmentCustomer.LieferantKey, ViewModel.SelectedWarehouse.WarenlagerKey, _model.SessionId, lagerkostenRegeln.Union(ausnahmen).ToList());

            ReloadRules();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _subs?.Dispose();
            }
        }

        /// <summary>
        /// Discards this session's preview rows in the gateway when the tab closes.
        /// </summary>
        protected override void OnClosing()
        {
            _settingsGateway.ClearPreview(_model.SessionId);
        }
    }
}
