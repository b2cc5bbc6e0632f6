/*
 * Provides the shared workflow for a sales-channel account editor controller, with derived classes
 * supplying the channel-specific steps. Authentication runs a guard, raises a busy event, saves
 * list layouts, runs the derived authentication under a per-instance lock and clears busy. It then
 * shows errors, warnings and informations in that order through the message window service.
 * Deleting asks for confirmation before the derived removal runs, and channel display names are
 * cached across all instances behind a static lock.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using CYLATRO.Data.Contracts.Extensions;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Database;
using CYLATRO.Infrastructure.Shared;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;
using CYLATRO.Wawi.Verkaufskanaele.Core.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts.AccountStatus;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels;

internal abstract class AccountEditorControllerBase<TViewModel>
    : VerwaltungControllerBase<TViewModel>,
        IVerwaltungAccountControllerBase,
        IHasAccountStatusController
    where TViewModel : class, Contracts.IVerwaltungAccountViewModel
{
    /// <summary>
    /// Display names per distribution type, shared by every instance. A plain Dictionary is not
    /// thread-safe, so each read and write goes through GetChannelNameSyncRoot.
    /// </summary>
    private static readonly IDictionary<DistributionType, string>
        DistributionTypeDisplayNameDictionary =
            new Dictionary<DistributionType, string>();

    private static readonly object GetChannelNameSyncRoot = new();

    /// <summary>
    /// Per-instance lock, so two authentication calls on the same controller never run
    /// OnExecuteAuthentification at the same time; separate controllers do not block each other.
    /// </summary>
    private readonly object _executeAuthentificationSyncRoot = new();

    private IAccountStatusController? _accountStatusController;

    protected VerwaltungMessageWindowServiceBase MessageWindowService;

    protected AccountEditorControllerBase(
        DistributionType distributionType,
        VerwaltungMessageWindowServiceBase messageWindowService
    )
    {
        DistributionType = distributionType;

        MessageWindowService = messageWindowService;
    }

    public virtual bool IstAktiv { get; } = true;

    public event EventHandler? RequestBusyTrue;

    public event EventHandler? RequestBusyFalse;

    protected void RaiseRequestBusyTrue()
    {
        // Raised with null event arguments, so handlers must not read from them.
        RequestBusyTrue?.Invoke(this, null);
    }

    protected void RaiseRequestBusyFalse()
    {
        RequestBusyFalse?.Invoke(this, null);
    }

    protected abstract string GetDeleteMessage();

    protected abstract string GetDeleteTitle();

    protected abstract void OnRemoveAccount(
        DistributionAccountKey accountKey
    );

    public IAccountStatusController? AccountStatusController
    {
        get => _accountStatusController;
        set => SetField(ref _accountStatusController, value);
    }

    public string ChannelName => GetChannelName(DistributionType);

    public DistributionType DistributionType { get; }

    /// <summary>
    /// Fills the cache lazily. The first call for a type converts the enum name with
    /// GetValueDisplayName and stores it, and later calls return the stored string. The check and
    /// the read both sit inside the lock, so concurrent first calls store the name only once.
    /// </summary>
    private static string GetChannelName(DistributionType type)
    {
        string resultChannelName;

        lock (GetChannelNameSyncRoot)
        {
            if (
                !DistributionTypeDisplayNameDictionary.ContainsKey(
                    type
                )
            )
            {
                DistributionTypeDisplayNameDictionary[type] =
                    type.ToString().GetValueDisplayName<DistributionType>();
            }

            resultChannelName = DistributionTypeDisplayNameDictionary[type];
        }

        return resultChannelName;
    }

    public abstract bool AccountUseMultiShop { get; }

    public abstract void OnStartup();

    public abstract bool CanDeleteAccount(
        DistributionAccountKey distributionAccountKey
    );

    protected void ExecuteAuthentification()
    {
        // When the guard fails, the method returns without raising either busy event or saving
        // layouts.
        if (!CanExecuteAuthentification()) return;

        RaiseRequestBusyTrue();

        // Layouts are saved before the lock is taken and the derived authentication runs.
        SaveListLayouts();

        IAccountAuthentificationResult result;

        lock (_executeAuthentificationSyncRoot)
        {
            result = OnExecuteAuthentification();
        }

        // Busy is cleared before any message box opens, so dialogs appear only after the busy
        // state ends.
        RaiseRequestBusyFalse();

        // Each category is checked on its own. A result with two errors and one warning shows both
        // error boxes first and then the warning. Warnings reuse the authentication-error title.
        if (result.HasErrors)
        {
            ShowMessages(
                result.Errors,
                VerwaltungResources
                    .Validierung_FehlerBeiAuthentifizierung,
                MessageBoxIcon.Error
            );
        }

        if (result.HasWarnings)
        {
            ShowMessages(
                result.Warnings,
                VerwaltungResources
                    .Validierung_FehlerBeiAuthentifizierung,
                MessageBoxIcon.Warning
            );
        }

        if (result.HasInformations)
        {
            ShowMessages(
                result.Informations,
                VerwaltungResources.Validierung_Information,
                MessageBoxIcon.Information
            );
        }
    }

    protected abstract bool CanExecuteAuthentification();

    protected abstract IAccountAuthentificationResult OnExecuteAuthentification();

    public abstract IAccountChannelDataSource
        GetAccountChannelDataSource();

    public void AddNewAccount(string neuesKontoText)
    {
        // No sub-channel is passed, so the derived method receives the empty-string default.
        OnAddNewAccount(neuesKontoText);
    }

    protected abstract void OnAddNewAccount(
        string neuesKontoText,
        string subChannel = ""
    );

    public void DeleteAccount(
        DistributionAccountKey distributionAccountKey
    )
    {
        var deleteMessage = GetDeleteMessage();

        var deleteTitle = GetDeleteTitle();

        var result = MessageWindowService.ShowDeleteMessage(
            deleteMessage,
            deleteTitle
        );

        // Any answer other than Yes leaves the account untouched.
        if (result == DialogResult.Yes)
            OnRemoveAccount(distributionAccountKey);
    }

    public virtual bool CanAddNewAccount()
    {
        return true;
    }

    /// <summary>
    /// Runs the callback with the current service and returns its dialog result. A null callback is
    /// rejected by ArgumentNotNull before it is invoked.
    /// </summary>
    protected DialogResult UseMessageWindowService(
        Func<VerwaltungMessageWindowServiceBase, DialogResult> useAction
    )
    {
        useAction.ArgumentNotNull(nameof(useAction));

        var messageWindowService = MessageWindowService;

        return useAction.Invoke(messageWindowService);
    }

    protected void UseMessageWindowService<TMessageWindowService>(
        Action<TMessageWindowService> useAction
    )
        where TMessageWindowService : class
    {
        useAction.ArgumentNotNull(nameof(useAction));

        var mwService = MessageWindowService.ArgumentMatchType<
            TMessageWindowService
        >(nameof(MessageWindowService));

        useAction.Invoke(mwService);
    }

    public abstract bool HasAnyChanges();

    public abstract IEnumerable<IValidationResult> ValidateChanges();

    private void ShowMessages(
        IEnumerable<IValidationMessage> messageEnumerable,
        string title,
        MessageBoxIcon icon
    )
    {
        foreach (var m in messageEnumerable)
        {
            // A message's own title takes precedence, and a null, empty or whitespace title falls
            // back to the title for its category.
            var messageTitle = string.IsNullOrWhiteSpace(m.Title)
                ? title
                : m.Title;

            MessageWindowService.ShowMessage(
                m.Message,
                messageTitle,
                icon: icon
            );
        }
    }

    /// <summary>
    /// Saving here and loading in OnSelectAccount keep the list layouts stored before the user
    /// switches away and restored on the next selection.
    /// </summary>
    public virtual void OnDeselectAccount()
    {
        SaveListLayouts();
    }

    public virtual void OnSelectAccount()
    {
        LoadListLayouts();
    }
}
