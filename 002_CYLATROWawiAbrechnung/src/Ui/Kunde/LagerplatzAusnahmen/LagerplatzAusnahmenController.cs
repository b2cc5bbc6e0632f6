/*
 * Manages the exception rows of one warehouse. It adds rows from place-cost entities without
 * repeating a place, replaces them from saved DTOs, exports them as DTOs and reports changes
 * through OnRequestReload. The grid reads ViewModel.Rules through GetData. Init and SetWarehouse
 * provide the model and warehouse that mapping and export use, and GetCurrentAusnahmen
 * dereferences the warehouse, so it needs a non-null one. Rows are subscribed when added and
 * unsubscribed when removed, so a removed row no longer raises reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;
using CYLATRO.Wawi.Abrechnung.Contracts.Ui;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen.Commands;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.CoreConnector.Contracts.Artikel;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen
{
    internal class LagerplatzAusnahmenController : WawiContentControllerBase<LagerplatzAusnahmenViewModel>
    {
        private readonly IListViewController<AusnahmeViewModel> _listViewController;
        private readonly IArtikelBrowser _artikelBrowser;
        private AbrechnungLagerModel _warehouseModel;
        private AbrechnungModel _model;

        public LagerplatzAusnahmenController(IListViewController<AusnahmeViewModel> listViewController, IArtikelBrowser artikelBrowser)
        {
            _listViewController = listViewController;
            _artikelBrowser = artikelBrowser;
            ViewModel = new LagerplatzAusnahmenViewModel(_listViewController.ViewModel, new DeleteRulesCommand(this));
            _listViewController.DataSource = new CYLATRO.Mvvm.DataSource.ObservableDataSource<AusnahmeViewModel>(GetData);
        }

        public event Action OnRequestReload;

        internal void Init(AbrechnungModel model)
        {
            _model = model;
        }

        internal void SetWarehouse(AbrechnungLagerModel warehouse)
        {
            _warehouseModel = warehouse;
            ViewModel.HasAssignedWarehouse = warehouse != null;
        }

        internal IEnumerable<AusnahmeViewModel> GetData()
        {
            return ViewModel.Rules;
        }

        internal void AddExceptions(IEnumerable<PlatzKostenEntity> entities)
        {
            // The duplicate check uses only the places listed before the call, so two entities for
            // the same new place in one call are both added.
            var existingKeys = new HashSet<int>(
                ViewModel.Rules.Select(x => x.LagerPlatzKey.kWarenLagerPlatz));

            // Keys of zero or below are dropped. Example: with rows for places 5 and 7, entities
            // for places 0, 5 and 9 add only place 9.
            var newVms = entities
                .Where(x => x.LagerplatzKey > 0 && !existingKeys.Contains(x.LagerplatzKey))
                .Select(x => AusnahmeViewModelMapper.ToViewModel(x, _model, new SelectExceptionProductCommand(this)))
                .ToList();

            foreach (var vm in newVms)
            {
                AddViewModel(vm);
            }

            // There is one reload for the whole batch, and none when nothing new was added.
            if (newVms.Any())
                RequestReload();
        }

        internal IReadOnlyList<LagerkostenRegelnDto> GetCurrentAusnahmen()
        {
            return ViewModel.Rules.Select(x => AusnahmeViewModelMapper.ToDto(x, _model, _warehouseModel.WarenlagerKey)).ToList();
        }

        internal void SelectRuleProduct(AusnahmeViewModel vm)
        {
            var prod = _artikelBrowser.SelectSingle();
            // A cancelled browser or an unchanged product leaves the row as it is and raises
            // nothing.
            if (prod is null || (prod.ArtikelKey == vm.ArtikelKey))
                return;

            // ArtikelKey raises no PropertyChanged, so the explicit reload below is what reports
            // this change; setting ArtikelNummer can add one more reload through the row handler.
            vm.ArtikelKey = prod.ArtikelKey;
            vm.ArtikelNummer = prod.ArtikelNummer;
            RequestReload();
        }

        public void DeleteRules(IEnumerable<AusnahmeViewModel> vms)
        {
            foreach (var vm in vms)
            {
                RemoveViewModel(vm);
            }

            RequestReload();
        }

        internal void ReplaceRules(IEnumerable<LagerkostenRegelnDto> rules)
        {
            // Takes a snapshot because RemoveViewModel changes Rules while it is being iterated.
            foreach (var item in ViewModel.Rules.ToList())
            {
                RemoveViewModel(item);
            }

            foreach (var item in rules.Select(x => AusnahmeViewModelMapper.ToViewModel(x, _model, new SelectExceptionProductCommand(this))))
            {
                AddViewModel(item);
            }

            // No OnRequestReload is raised here, because loading saved rules only refreshes the
            // grid.
            _listViewController.RefreshData();
        }

        private void AddViewModel(AusnahmeViewModel vm)
        {
            vm.PropertyChanged += OnRulePropertyChanged;
            ViewModel.Rules.Add(vm);
        }

        private void RemoveViewModel(AusnahmeViewModel vm)
        {
            vm.PropertyChanged -= OnRulePropertyChanged;
            ViewModel.Rules.Remove(vm);
        }

        /// <summary>
        /// Unlike the rules controller, this one treats every property change, including
        /// RegelNummer, as a reason to reload.
        /// </summary>
        private void OnRulePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RequestReload();
        }

        private void RequestReload()
        {
            OnRequestReload?.Invoke();
        }
    }
}
