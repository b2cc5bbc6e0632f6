/*
 * View model of the exceptions view, holding the Rules collection that the grid's data source
 * reads, the delete command and the grid's list view model.
 */
using System.Collections.ObjectModel;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen.Commands;
using CYLATRO.Wawi.ListView.Contracts;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerplatzAusnahmen
{
    public class LagerplatzAusnahmenViewModel : DeprecatedViewModelBase
    {
        private bool _hasAssignedWarehouse;

        public LagerplatzAusnahmenViewModel(
            IListViewModel<AusnahmeViewModel> listVm,
            DeleteRulesCommand deleteRulesCommand)
        {
            ListViewModel = listVm;
            DeleteRules = deleteRulesCommand;
        }

        public ObservableCollection<AusnahmeViewModel> Rules { get; } = new ObservableCollection<AusnahmeViewModel>();

        public DeleteRulesCommand DeleteRules { get; }

        public IListViewModel<AusnahmeViewModel> ListViewModel { get; }

        /// <summary>
        /// Set by the controller's SetWarehouse, and true only when a warehouse is assigned.
        /// </summary>
        public bool HasAssignedWarehouse
        {
            get => _hasAssignedWarehouse;
            set => SetField(ref _hasAssignedWarehouse, value);
        }
    }
}
