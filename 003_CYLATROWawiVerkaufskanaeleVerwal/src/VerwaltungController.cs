/*
 * Builds and runs the sales-channel management dialog. CreateViewModel resolves one account editor
 * per channel type and subscribes to each editor's channel data source. It then merges those
 * sources into one AccountDataSource for the list view and wires the add, delete and search
 * commands. OnInitialize initialises each editor, and OnInitializeAsync loads their accounts
 * before filling the list. Selecting a list row swaps the current editor. A busy counter, which
 * the editors also raise and lower, gates save, add and delete. OnDisposing releases the stream
 * subscriptions and the data source.
 */
using System.Threading;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Mvvm.Command;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.ChannelSelectionDialog;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts.AccountStatus;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

/// <summary>
/// Content of every management dialog: the list of the accounts of the selected channel type (all
/// channels for Verkaufskanaele and Konten) and the host of the account editors, one per
/// DistributionType, resolved by the type's name as the module registers them. Save, cancel and
/// validation run over all hosted editors.
/// </summary>
internal sealed class VerwaltungController : VerwaltungControllerBase<VerwaltungViewModel>
{
    private readonly VerwaltungMessageWindowService _messageWindowService;
    private readonly IDialogWindowService _dialogWindowService;
    /// <summary>
    /// Status banner handed to editors that implement IHasAccountStatusController, and hidden on
    /// each change of selection.
    /// </summary>
    private readonly IAccountStatusController _accountStatusController;

    /// <summary>
    /// Filled once by LoadAccountControllers, in the order GetEditorTypes yields the types. Saving,
    /// cancelling and validating walk it in that order.
    /// </summary>
    private readonly List<IVerwaltungAccountControllerBase> _accountControllers = new();
    /// <summary>
    /// The added and removed subscriptions of each channel data source, disposed in OnDisposing.
    /// </summary>
    private readonly List<IDisposable> _subscriptions = new();

    /// <summary>
    /// Stays null until CreateViewModel runs. RefreshAccounts and the refresh after saving check
    /// for null, while the add and remove handlers use it with the null-forgiving operator.
    /// </summary>
    private AccountDataSource? _accountDataSource;
    private IListViewController<VerkaufskanalAccountViewData>? _accountListViewController;
    /// <summary>
    /// The editor of the selected account, kept so SetViewModelAsync can release its account when
    /// another editor takes over.
    /// </summary>
    private IVerwaltungAccountControllerBase? _currentAccountController;
    /// <summary>
    /// Number of busy requests still open; SetBusy keeps it from going below 0.
    /// </summary>
    private int _busyCount;

    public VerwaltungController(
        VerwaltungMessageWindowService messageWindowService,
        IDialogWindowService dialogWindowService,
        IAccountStatusController accountStatusController)
    {
        _messageWindowService = messageWindowService;
        _dialogWindowService = dialogWindowService;
        _accountStatusController = accountStatusController;
    }

    /// <summary>
    /// The channel type whose accounts are shown; Verkaufskanaele and Konten show all channels.
    /// Set by the dialog before initialization.
    /// </summary>
    public DistributionType SelectedDistributionType { get; set; } = DistributionType.Verkaufskanaele;

    /// <summary>
    /// Shows only the accounts of one channel type (the older dialogs' name for <see cref="SelectedDistributionType"/>).
    /// </summary>
    public void RestrictDisplayedAccounts(DistributionType distributionType)
    {
        // Takes effect only before CreateViewModel, which reads the type once to pick the editors.
        SelectedDistributionType = distributionType;
    }

    internal IReadOnlyList<IVerwaltungAccountControllerBase> AccountControllers => _accountControllers;

    /// <summary>
    /// Saving is possible when the changes of no editor have validation errors.
    /// </summary>
    public bool CanBeSaved()
    {
        // Validates every editor on each call; one error in any editor blocks saving.
        return !ValidateChanges().Any(validationResult => validationResult.Errors.Any());
    }

    /// <summary>
    /// The save button is enabled while nothing runs and an editor has changes.
    /// </summary>
    public bool IsSaveEnabled()
    {
        // For example, while a save holds _busyCount at 1, the button stays disabled even if
        // editors have changes.
        return _busyCount == 0 && _accountControllers.Any(accountController => accountController.HasAnyChanges());
    }

    public async Task SaveChangesAsync(CancellationToken cancellationToken = default)
    {
        IValidationResult[] validationResults = ValidateChanges();
        // Every result is passed to the message service before the error check, so the messages
        // are shown whether or not saving goes ahead.
        _messageWindowService.ShowValidationResultMessages(validationResults);
        if (validationResults.Any(validationResult => validationResult.Errors.Any()))
        {
            return;
        }

        // The finally block lowers the count again, even when cancellation escapes the loop.
        SetBusy(true, VerwaltungResources.WaitIndicator_SavingAccountsMessage);
        try
        {
            // Only editors implementing IAsyncVerwaltungAccountController are saved, one after
            // another.
            foreach (IAsyncVerwaltungAccountController accountController in _accountControllers.OfType<IAsyncVerwaltungAccountController>())
            {
                try
                {
                    // ConfigureAwait(true) resumes on the captured context, so error messages and
                    // the next save run there. A failing channel is reported and the loop
                    // continues. A cancellation is not caught, so it ends the whole save and skips
                    // the list refresh.
                    await accountController.SaveChangesAsync(cancellationToken).ConfigureAwait(true);
                }
                catch (Exception exception) when (exception is not OperationCanceledException)
                {
                    _messageWindowService.ShowError(
                        string.Format(VerwaltungResources.VerwaltungController_SaveChangesChannel_Error_Message, accountController.ChannelName),
                        VerwaltungResources.VerwaltungController_SaveChangesChannel_Error_Title,
                        exception);
                }
            }
        }
        finally
        {
            SetBusy(false);
        }

        // Reloads the list after the busy count is lowered; it is skipped when validation fails or
        // saving is cancelled.
        _accountDataSource?.RefreshData();
    }

    public async Task CancelChangesAsync(CancellationToken cancellationToken = default)
    {
        // Handles each channel's errors the same way saving does, but without the busy state or a
        // list refresh.
        foreach (IAsyncVerwaltungAccountController accountController in _accountControllers.OfType<IAsyncVerwaltungAccountController>())
        {
            try
            {
                await accountController.CancelChangesAsync(cancellationToken).ConfigureAwait(true);
            }
            catch (Exception exception) when (exception is not OperationCanceledException)
            {
                _messageWindowService.ShowError(
                    string.Format(VerwaltungResources.VerwaltungController_CancelChangesChannel_Error_Message, accountController.ChannelName),
                    VerwaltungResources.VerwaltungController_CancelChangesChannel_Error_Title,
                    exception);
            }
        }
    }

    private IValidationResult[] ValidateChanges()
    {
        // Flattens the results of all editors into one array, so callers can check every editor's
        // errors at once.
        return _accountControllers.SelectMany(accountController => accountController.ValidateChanges()).ToArray();
    }

    /// <summary>
    /// The editors of the shown channel types: one for a channel type, all for the overviews.
    /// </summary>
    private static IEnumerable<DistributionType> GetEditorTypes(DistributionType selectedDistributionType)
    {
        // For example, Konten yields every enum value except Verkaufskanaele and Konten, while
        // Vouchers yields only Vouchers. Each type therefore appears once.
        return selectedDistributionType is DistributionType.Verkaufskanaele or DistributionType.Konten
            ? Enum.GetValues(typeof(DistributionType)).Cast<DistributionType>()
                  .Where(type => type is not DistributionType.Verkaufskanaele and not DistributionType.Konten)
            : new[] { selectedDistributionType };
    }

    private void LoadAccountControllers()
    {
        IDependencyResolver dependencyResolver = this.GetDependencyResolver();

        foreach (DistributionType distributionType in GetEditorTypes(SelectedDistributionType))
        {
            // Looks each editor up by the enum value's name, so every channel type needs a
            // registration under exactly that name.
            IVerwaltungAccountControllerBase accountController = dependencyResolver.GetInstance<IVerwaltungAccountControllerBase>(distributionType.ToString());

            if (accountController is IHasAccountStatusController hasAccountStatusController)
            {
                // Hands the shared banner to editors that use it before they are initialised.
                hasAccountStatusController.AccountStatusController = _accountStatusController;
            }

            // Lets editors take part in the shared busy count that gates save, add and delete.
            accountController.RequestBusyTrue += (_, _) => SetBusy(true);
            accountController.RequestBusyFalse += (_, _) => SetBusy(false);

            AddChildController(accountController);
            _accountControllers.Add(accountController);
        }
    }

    protected override VerwaltungViewModel CreateViewModel()
    {
        // Must come first, because the merged data source is built from the editors' channel data
        // sources.
        LoadAccountControllers();

        IAccountChannelDataSource[] channelDataSources = _accountControllers.Select(accountController => accountController.GetAccountChannelDataSource()).ToArray();
        foreach (IAccountChannelDataSource channelDataSource in channelDataSources)
        {
            // Both handlers pass their work to ExecuteOnUi, which runs it through OnUIThread.
            _subscriptions.Add(channelDataSource.WhenAccountAdded.Subscribe(OnAccountAdded));
            _subscriptions.Add(channelDataSource.WhenAccountRemoved.Subscribe(OnAccountRemoved));
            // A channel's refresh returns before its accounts are loaded: the list follows when they are.
            channelDataSource.DataRefreshed += (_, _) => RefreshAccounts();
        }

        _accountDataSource = new AccountDataSource(channelDataSources);
        _accountListViewController = AssignListViewController(_accountDataSource, DefinedListViewLayoutKeys.VerkaufskanaeleKonten);
        // Selecting a row switches the editor through OnCurrentAccountChanged.
        _accountListViewController.CurrentItemChanged += OnCurrentAccountChanged;

        AddChildController(_accountStatusController);
        // The banner's view model exists once its controller is initialised.
        _accountStatusController.Initialize();

        // The add and delete commands come with can-execute checks that read the busy count, the
        // editors and the selected account.
        VerwaltungViewModel viewModel = new(_accountListViewController.ViewModel, _accountStatusController.ViewModel)
        {
            AddAccountCommand = new DelegateCommand(AddAccount, CanAddAccount),
            DeleteAccountCommand = new DelegateCommand(DeleteAccount, CanDeleteAccount),
            SearchCommand = new DelegateCommand(RefreshAccounts)
        };
        // A change of the status filter reloads the list at once. The search text takes effect
        // only when SearchCommand or another refresh runs.
        viewModel.PropertyChanged += (_, args) =>
        {
            if (args.PropertyName == nameof(VerwaltungViewModel.SelectedFilterStatus))
            {
                RefreshAccounts();
            }
        };

        return viewModel;
    }

    protected override void OnInitialize()
    {
        base.OnInitialize();

        // Each editor starts on its own; a failure is reported and the remaining editors still
        // start.
        foreach (IVerwaltungAccountControllerBase accountController in _accountControllers)
        {
            try
            {
                accountController.Initialize();
                accountController.OnStartup();
            }
            catch (Exception exception)
            {
                ShowInitializeChannelError(accountController, exception);
            }
        }
    }

    /// <summary>
    /// Loads the accounts of each channel, then fills the account list.
    /// </summary>
    protected override async Task OnInitializeAsync()
    {
        foreach (IVerwaltungAccountControllerBase accountController in _accountControllers)
        {
            try
            {
                // Channels are loaded one after another; a failure is reported and loading goes on
                // with the next channel.
                await accountController.GetAccountChannelDataSource().RefreshDataAsync().ConfigureAwait(true);
            }
            catch (Exception exception)
            {
                ShowInitializeChannelError(accountController, exception);
            }
        }

        RefreshAccounts();
    }

    private void ShowInitializeChannelError(IVerwaltungAccountControllerBase accountController, Exception exception)
    {
        _messageWindowService.ShowError(
            string.Format(VerwaltungResources.VerwaltungController_InitializeChannel_Error_Message, accountController.ChannelName),
            string.Format(VerwaltungResources.VerwaltungController_InitializeChannel_Error_Title, accountController.ChannelName),
            exception);
    }

    private void RefreshAccounts()
    {
        if (_accountDataSource is null)
        {
            return;
        }

        // Without a chosen filter, the list shows active accounts.
        _accountDataSource.StatusType = ViewModel.SelectedFilterStatus?.Status ?? FilterStatusViewModel.StatusType.Aktiv;
        _accountDataSource.SearchText = ViewModel.SearchText;
        _accountDataSource.RefreshData();
    }

    private bool CanAddAccount()
    {
        // Needs an idle state and at least one active editor that allows new accounts.
        return _busyCount == 0 && _accountControllers.Any(accountController => accountController.IstAktiv && accountController.CanAddNewAccount());
    }

    /// <summary>
    /// With one editor the account is added to it; otherwise the channel is picked in the channel
    /// selection dialog (channels with sub channels add a sub channel account).
    /// </summary>
    private void AddAccount()
    {
        IVerwaltungAccountControllerBase[] availableAccountControllers = _accountControllers.Where(accountController => accountController.CanAddNewAccount()).ToArray();

        // For example, a dialog for one plain channel type adds an unnamed account directly,
        // without the selection dialog.
        if (availableAccountControllers.Length == 1 && availableAccountControllers[0] is not IVerwaltungAccountChannelController)
        {
            availableAccountControllers[0].AddNewAccount(VerwaltungResources.Liste_KontoUnbenannt);
            return;
        }

        (IVerwaltungAccountControllerBase? AccountController, string Channel, string DisplayName) selection = default;

        ChannelSelectionDialogController channelSelectionDialogController = this.GetDependencyResolver().GetInstance<ChannelSelectionDialogController>();
        // The callback stores the user's choice, which is read after ShowDialog returns. If
        // nothing was chosen, selection stays default, its controller is null and nothing is
        // added.
        channelSelectionDialogController.RefreshAsync(selected => selection = selected, availableAccountControllers);

        _dialogWindowService.ShowDialog(
            channelSelectionDialogController,
            new WindowSettings().WithTitle(VerkaufswegeResources.VertriebswegeAccountsController_RequestChannelEditor_AccountAddDialogCaption));

        if (selection.AccountController is IVerwaltungAccountChannelController accountChannelController)
        {
            // A channel controller adds an account for the chosen sub channel with its display
            // name; other editors add an unnamed account.
            accountChannelController.AddNewSubchannelAccount(selection.Channel, selection.DisplayName);
        }
        else
        {
            selection.AccountController?.AddNewAccount(VerwaltungResources.Liste_KontoUnbenannt);
        }
    }

    private bool CanDeleteAccount()
    {
        VerkaufskanalAccountViewData? selectedAccount = ViewModel?.SelectedAccount;

        // The owning editor is found by the account's channel type. Without such an editor, or if
        // it refuses, deleting is disabled.
        return _busyCount == 0
            && selectedAccount is not null
            && FindAccountController(selectedAccount.Account.DistributionType)?.CanDeleteAccount(selectedAccount.AccountKey) == true;
    }

    private void DeleteAccount()
    {
        VerkaufskanalAccountViewData? selectedAccount = ViewModel.SelectedAccount;
        if (selectedAccount is null)
        {
            return;
        }

        FindAccountController(selectedAccount.Account.DistributionType)?.DeleteAccount(selectedAccount.AccountKey);
    }

    private IVerwaltungAccountControllerBase? FindAccountController(DistributionType distributionType)
    {
        // GetEditorTypes yields each type once, so at most one editor matches.
        return _accountControllers.FirstOrDefault(accountController => accountController.DistributionType == distributionType);
    }

    private void OnAccountAdded(DistributionAccountKey accountKey)
    {
        ExecuteOnUi(() =>
        {
            // The newly added account is selected as the current row only when Add reports
            // success.
            if (_accountDataSource!.Add(accountKey))
            {
                VerkaufskanalAccountViewData? addedAccount = _accountDataSource.FirstOrDefault(item => item.AccountKey.Equals(accountKey));
                if (addedAccount is not null)
                {
                    _accountListViewController!.Select(addedAccount);
                }
            }
        });
    }

    private void OnAccountRemoved(DistributionAccountKey accountKey)
    {
        ExecuteOnUi(() => _accountDataSource!.Remove(accountKey));
    }

    private static void ExecuteOnUi(Action action)
    {
        CYLATRO.Shared.Threading.ExecuteAction.OnUIThread(action);
    }

    /// <summary>
    /// An async void event handler cannot pass exceptions to a caller, so it catches them here and
    /// shows them.
    /// </summary>
    private async void OnCurrentAccountChanged(object? sender, CurrentItemChangedEventArgs<VerkaufskanalAccountViewData> args)
    {
        VerkaufskanalAccountViewData? selectedAccount = args.NewItem;

        try
        {
            await SetViewModelAsync(selectedAccount).ConfigureAwait(true);
        }
        catch (Exception exception)
        {
            _messageWindowService.ShowError(
                VerwaltungResources.VerwaltungController_SetViewModelAsync_Error,
                VerwaltungResources.VerwaltungController_SetViewModelAsync_Error_Title,
                exception);
        }
    }

    /// <summary>
    /// Leaves the editor of the previous account and shows the editor of the selected one with
    /// that account.
    /// </summary>
    private async Task SetViewModelAsync(VerkaufskanalAccountViewData? selectedAccount)
    {
        IVerwaltungAccountControllerBase? accountController = selectedAccount is null ? null : FindAccountController(selectedAccount.Account.DistributionType);

        // The previous editor is always told of the deselection. It loses its account only when
        // the new account belongs to another editor, because the same editor receives the new
        // account below.
        _currentAccountController?.OnDeselectAccount();
        if (_currentAccountController != accountController && _currentAccountController is IAsyncVerwaltungAccountController previousController)
        {
            await previousController.SetAccountAsync(null!).ConfigureAwait(true);
        }

        // The banner is hidden before the next account is loaded.
        _accountStatusController.Hide();
        _currentAccountController = accountController;
        ViewModel.SelectedAccount = selectedAccount;

        if (accountController is IAsyncVerwaltungAccountController asyncAccountController)
        {
            // selectedAccount cannot be null here, because only a non-null selection yields an
            // editor.
            await asyncAccountController.SetAccountAsync(selectedAccount!.AccountKey).ConfigureAwait(true);
        }

        // The editor is shown only after its account has been set.
        ViewModel.CurrentEditor = accountController;
    }

    private void SetBusy(bool isBusy, string? busyMessage = null)
    {
        // For example, two SetBusy(true) calls followed by one SetBusy(false) leave the count at 1
        // and IsBusy true. A release at 0 leaves it at 0.
        _busyCount = Math.Max(0, _busyCount + (isBusy ? 1 : -1));

        // The count is still kept when no view model exists yet.
        if (ViewModel is null)
        {
            return;
        }

        // The message follows the latest call, so a nested release clears it even while the count
        // stays above 0.
        ViewModel.BusyMessage = isBusy ? busyMessage : null;
        ViewModel.IsBusy = _busyCount > 0;
    }

    protected override void OnDisposing()
    {
        // Ends the added and removed subscriptions taken in CreateViewModel.
        foreach (IDisposable subscription in _subscriptions)
        {
            subscription.Dispose();
        }

        _subscriptions.Clear();
        _accountDataSource?.Dispose();
    }
}
