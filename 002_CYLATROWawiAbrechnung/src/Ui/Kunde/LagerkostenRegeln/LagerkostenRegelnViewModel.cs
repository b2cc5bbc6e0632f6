/*
 * Holds the rules list state: the list view model, add and delete commands, a Rules collection,
 * the selected rule and whether a warehouse is assigned. HasAssignedWarehouse and SelectedRule
 * notify bindings only when their value changes.
 */
using System.Collections.ObjectModel;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln.Commands;
using CYLATRO.Wawi.ListView.Contracts;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenRegeln;

internal class LagerkostenRegelnViewModel : DeprecatedViewModelBase
{
	private bool _hasAssignedWarehouse;
	private LagerkostenRegelViewModel _selectedRule;

	/// <summary>
	/// Starts empty; replacing the whole collection raises no change notice, unlike the two
	/// properties below.
	/// </summary>
	public ObservableCollection<LagerkostenRegelViewModel> Rules { get; set; } = [];
	
	public LagerkostenRegelnViewModel(IListViewModel<LagerkostenRegelViewModel> listVm, 
		AddRuleCommand addRuleCommand,
		DeleteRulesCommand deleteRulesCommand)
	{
		ListViewModel = listVm;
		
		AddRuleCommand = addRuleCommand;
		DeleteRulesCommand = deleteRulesCommand;
	}
	
	public IListViewModel<LagerkostenRegelViewModel> ListViewModel { get; }
	
	public AddRuleCommand AddRuleCommand { get; }
	
	public DeleteRulesCommand DeleteRulesCommand { get; }
	
	public bool HasAssignedWarehouse
	{
		get => _hasAssignedWarehouse;
		set => SetField(ref _hasAssignedWarehouse, value);
	}
	
	public LagerkostenRegelViewModel SelectedRule
	{
		get => _selectedRule;
		set => SetField(ref _selectedRule, value);
	}
}
