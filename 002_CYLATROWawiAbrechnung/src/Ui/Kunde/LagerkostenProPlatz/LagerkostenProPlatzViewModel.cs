/*
 * Holds the state behind the per-location cost preview: the list's view model, four commands and
 * two flags, HasAssignedWarehouse and NeedsReload. The flags combine into ShowReloadButton and
 * ShowList, which are never both true, and with no warehouse both are false. Each flag's setter
 * announces the derived properties only when its value actually changes.
 */
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz.Commands;
using CYLATRO.Wawi.ListView.Contracts.TableListView;

namespace CYLATRO.Wawi.Abrechnung.Ui.Kunde.LagerkostenProPlatz;

internal class LagerkostenProPlatzViewModel : DeprecatedViewModelBase
{
	private bool _hasAssignedWarehouse;
	/// <summary>
	/// Starts true, so a newly assigned warehouse first shows the reload button rather than a list.
	/// </summary>
	private bool _needsReload = true;

	public LagerkostenProPlatzViewModel(ITableListViewModel<PlatzKostenEntity> listViewModel, 
		ReloadPreviewCommand reloadPreviewCommand,
		ClearExceptionsCommand clearExceptionsCommand,
		SelectExceptionProductCommand selectExceptionProductCommand,
		AddExceptionsCommand addExceptionsCommand)
	{
		ListViewModel = listViewModel;
		ReloadPreview = reloadPreviewCommand;
		ClearExceptions = clearExceptionsCommand;
		SelectExceptionProduct = selectExceptionProductCommand;
		AddExceptions = addExceptionsCommand;
		// SelectedPlaetze is rebuilt on every read, so this handler is what makes bindings read
		// the new selection.
		listViewModel.SelectedItems.CollectionChanged += (_, _) => RaisePropertiesChanged(nameof(SelectedPlaetze), nameof(SelectedPlatz));
	}
	
	public ITableListViewModel<PlatzKostenEntity> ListViewModel { get; }

	public ReloadPreviewCommand ReloadPreview { get; }

	public ClearExceptionsCommand ClearExceptions { get; }

	public SelectExceptionProductCommand SelectExceptionProduct { get; }
	
	public AddExceptionsCommand AddExceptions { get; }

	/// <summary>
	/// The locations selected in the list, as the exception commands take them; the first is the one
	/// whose exception article is picked.
	/// </summary>
	public IReadOnlyList<PlatzKostenViewModel> SelectedPlaetze => ListViewModel.SelectedItems.Select(x => x.ToViewModel()).ToList();

	public PlatzKostenViewModel SelectedPlatz => SelectedPlaetze.FirstOrDefault();

	public bool HasAssignedWarehouse
	{
		get => _hasAssignedWarehouse;
		set
		{
			if (!SetField(ref _hasAssignedWarehouse, value))
				return;
			
			RaisePropertiesChanged(nameof(ShowReloadButton));
			RaisePropertiesChanged(nameof(ShowList));
		}
	}

	public bool NeedsReload
	{
		get => _needsReload;
		set
		{
			if (!SetField(ref _needsReload, value))
				return;
			
			RaisePropertiesChanged(nameof(ShowReloadButton));
			RaisePropertiesChanged(nameof(ShowList));
		}
	}

	public bool ShowReloadButton => HasAssignedWarehouse && NeedsReload;
	
	public bool ShowList => HasAssignedWarehouse && !NeedsReload;
}
