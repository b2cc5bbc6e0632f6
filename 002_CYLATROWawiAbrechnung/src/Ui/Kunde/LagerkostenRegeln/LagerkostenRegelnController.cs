/*
 * Holds the editable list of LagerkostenRegelViewModel rows for one AbrechnungModel and warehouse,
 * and reports user edits through OnRequestReload. The constructor hands the add and delete
 * commands to the view model and wires the grid's data source to ViewModel.Rules through GetData.
 * Init and SetWarehouse supply the model and warehouse that AddRule, ReplaceRules and
 * GetCurrentRules read, so they must run first. Rows enter and leave only through AddViewModel and
 * RemoveViewModel, which keeps list membership and the PropertyChanged subscription in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln.Commands;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using CYLATRO.Wawi.CoreConnector.Contracts.Artikel;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln
{
    internal class LagerkostenRegelnController : WawiContentControllerBase<LagerkostenRegelnViewModel>
    {
        private readonly IListViewController<LagerkostenRegelViewModel> _listViewController;
        private readonly IArtikelBrowser _artikelBrowser;
        /// <summary>
        /// Set by Init and passed to the mapper for every row built or exported, so it must be set
        /// before the first add, replace or export.
        /// </summary>
        private AbrechnungModel _model;

        /// <summary>
        /// Null until SetWarehouse receives a warehouse; AddRule, ReplaceRules and GetCurrentRules
        /// dereference it, so each of them needs a non-null warehouse.
        /// </summary>
        public AbrechnungLagerModel WarehouseModel { get; private set; }

        public LagerkostenRegelnController(IListViewController<LagerkostenRegelViewModel> listViewController, IArtikelBrowser artikelBrowser)
        {
            _listViewController = listViewController;
            _artikelBrowser = artikelBrowser;
            // The view model is created before the data source because GetData reads
            // ViewModel.Rules and would have nothing to read otherwise.
            ViewModel = new LagerkostenRegelnViewModel(_listViewController.ViewModel, new AddRuleCommand(this), new DeleteRulesCommand(this));
            _listViewController.DataSource = new CYLATRO.Mvvm.DataSource.ObservableDataSource<LagerkostenRegelViewModel>(GetData);
        }


        /// <summary>
        /// Raised after an add, a delete, a product change and any row property change other than
        /// RegelNummer, but never by ReplaceRules.
        /// </summary>
        public event Action OnRequestReload;

        internal IEnumerable<LagerkostenRegelViewModel> GetData()
        {
            return ViewModel.Rules;
        }

        internal void Init(AbrechnungModel model)
        {
            _model = model;
        }

        internal void SetWarehouse(AbrechnungLagerModel warehouse)
        {
            WarehouseModel = warehouse;
            ViewModel.HasAssignedWarehouse = WarehouseModel != null;
        }

        public void AddRule()
        {
            // Each new row gets its own SelectRuleProductCommand bound to this controller; only
            // OnRequestReload follows, and the grid is not refreshed here.
            var newVm = LagerkostenRegelViewModelMapper.ToViewModel(WarehouseModel.NewRule(), _model, WarehouseModel, new SelectRuleProductCommand(this));
            AddViewModel(newVm);
            RequestReload();
        }

        public void DeleteRule(IReadOnlyList<LagerkostenRegelViewModel> ruleVms)
        {
            foreach(var vm in ruleVms)
                RemoveViewModel(vm);
            RequestReload();
        }

        internal void SelectRuleProduct(LagerkostenRegelViewModel vm)
        {
            var prod = _artikelBrowser.SelectSingle();
            // A cancelled browser (null) or picking the product the row already has leaves the row
            // untouched and raises nothing.
            if (prod is null || (prod.ArtikelKey == vm.ArtikelKey))
                return;

            vm.ArtikelKey = prod.ArtikelKey;
            RequestReload();
        }

        internal IReadOnlyList<LagerkostenRegelnDto> GetCurrentRules()
        {
            return ViewModel.Rules.Select(x => LagerkostenRegelViewModelMapper.ToDto(x, _model, WarehouseModel.WarenlagerKey)).ToList();
        }

        internal void ReplaceRules(IEnumerable<LagerkostenRegelnDto> rules)
        {
            // ToList takes a snapshot because RemoveViewModel changes Rules while it is being
            // iterated.
            foreach (var item in ViewModel.Rules.ToList())
            {
                RemoveViewModel(item);
            }

            foreach (var item in rules.Select(x => LagerkostenRegelViewModelMapper.ToViewModel(x, _model, WarehouseModel, new SelectRuleProductCommand(this))).ToList())
            {
                AddViewModel(item);
            }

            // Only the grid is refreshed and OnRequestReload stays silent, so loading saved rules
            // raises no reload request.
            _listViewController.RefreshData();
        }

        private void AddViewModel(LagerkostenRegelViewModel vm)
        {
            // RemoveViewModel undoes this subscription, so removed rows stop triggering reloads.
            vm.PropertyChanged += OnRulePropertyChanged;
            ViewModel.Rules.Add(vm);
        }

        private void RemoveViewModel(LagerkostenRegelViewModel vm)
        {
            vm.PropertyChanged -= OnRulePropertyChanged;
            ViewModel.Rules.Remove(vm);
        }

        private void OnRulePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A change to RegelNummer alone is ignored; for example, renumbering a row raises no
            // reload, while any other property change does.
            if(e.PropertyName == nameof(LagerkostenRegelViewModel.RegelNummer))
                return;

            RequestReload();
        }

        private void RequestReload()
        {
            OnRequestReload?.Invoke();
        }
    }
}
