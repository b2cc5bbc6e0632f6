/*
 * Bindable state of the management content. The list and status view models come in through the
 * constructor and never change, while the editor, selection, busy state and commands have internal
 * setters for code in this assembly. Every setter goes through the base class's SetField, and
 * HasCurrentEditor is the one value derived rather than stored.
 */
using System.Windows.Input;
using CYLATRO.Mvvm.ViewModels;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountStatus;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

/// <summary>
/// State of the management dialog's content: the account list with its filter and search, the
/// editor of the selected account, the account status banner and the busy indicator.
/// </summary>
internal sealed class VerwaltungViewModel : DeprecatedViewModelBase
{
    private object? _currentEditor;
    private VerkaufskanalAccountViewData? _selectedAccount;
    private FilterStatusViewModel? _selectedFilterStatus;
    private string? _searchText;
    private bool _isBusy;
    private string? _busyMessage;

    public VerwaltungViewModel(IListViewModel<VerkaufskanalAccountViewData> accountListViewModel, AccountStatusViewModel accountStatusViewModel)
    {
        AccountListViewModel = accountListViewModel;
        AccountStatusViewModel = accountStatusViewModel;
        // Exactly two filter choices exist, Aktiv and Inaktiv, fixed for the lifetime of the view
        // model.
        FilterStatusItems = new[]
        {
            new FilterStatusViewModel(FilterStatusViewModel.StatusType.Aktiv),
            new FilterStatusViewModel(FilterStatusViewModel.StatusType.Inaktiv)
        };
        // The field is set directly, so no change is raised here; the first item, Aktiv, is the
        // starting filter.
        _selectedFilterStatus = FilterStatusItems[0];
    }

    public IListViewModel<VerkaufskanalAccountViewData> AccountListViewModel { get; }

    public AccountStatusViewModel AccountStatusViewModel { get; }

    public IReadOnlyList<FilterStatusViewModel> FilterStatusItems { get; }

    public FilterStatusViewModel? SelectedFilterStatus
    {
        get => _selectedFilterStatus;
        set => SetField(ref _selectedFilterStatus, value);
    }

    public string? SearchText
    {
        get => _searchText;
        set => SetField(ref _searchText, value);
    }

    /// <summary>
    /// The account editor (content controller) of the selected account; null shows the
    /// "no selection" text.
    /// </summary>
    public object? CurrentEditor
    {
        get => _currentEditor;
        internal set
        {
            SetField(ref _currentEditor, value);
            // HasCurrentEditor is computed from _currentEditor, so bindings learn of its change
            // only through this call; it runs on every set, even one with an unchanged value.
            RaisePropertyChanged(nameof(HasCurrentEditor));
        }
    }

    public bool HasCurrentEditor => _currentEditor is not null;

    public VerkaufskanalAccountViewData? SelectedAccount
    {
        get => _selectedAccount;
        internal set => SetField(ref _selectedAccount, value);
    }

    public bool IsBusy
    {
        get => _isBusy;
        internal set => SetField(ref _isBusy, value);
    }

    public string? BusyMessage
    {
        get => _busyMessage;
        internal set => SetField(ref _busyMessage, value);
    }

    /// <summary>
    /// The three commands stay null until code in this assembly assigns them.
    /// </summary>
    public ICommand? AddAccountCommand { get; internal set; }

    public ICommand? DeleteAccountCommand { get; internal set; }

    public ICommand? SearchCommand { get; internal set; }
}
