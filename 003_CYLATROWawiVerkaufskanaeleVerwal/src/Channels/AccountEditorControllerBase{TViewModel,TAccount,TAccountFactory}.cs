/*
 * Base controller for editing the accounts of one sales channel; it delegates account storage,
 * authentication, validation and saving to an account factory and reacts to that factory's added,
 * authenticated and removed notifications. Subclasses register data sources with a refresh moment,
 * and the controller refreshes them on synchronous initialization, during asynchronous
 * initialization, or once the selected account's relations are loaded. Selecting an account first
 * waits for a running asynchronous initialization. It then swaps the view model's current account,
 * moves the PropertyChanged handler to it and loads its relations if needed. The channel list data
 * source is created lazily, once, and kept in sync with added and removed accounts.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Mvvm.DataSource;
using CYLATRO.Shared.Exceptions;
using CYLATRO.Shared.Extensions;
using CYLATRO.Shared.Threading;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ChangeTracking;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;
using CYLATRO.Wawi.Verkaufskanaele.Core.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Exceptions;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels
{
    /// <summary>
    /// TAccount must be a reference type exposing credentials, and TAccountFactory is both the
    /// account source (enumerable with LINQ) and the store that saves, validates and authenticates.
    /// </summary>
    internal abstract class AccountEditorControllerBase<TViewModel, TAccount, TAccountFactory> : AccountEditorControllerBase<TViewModel>, IAsyncVerwaltungAccountController
        where TViewModel : VerwaltungAccountViewModelBase<TAccount>
        where TAccount : class, IVerkaufskanalAccount, IHasCredentials
        where TAccountFactory : IVerkaufskanalAccountFactory<TAccount>
    {
        /// <summary>
        /// Chooses which of the three refresh paths refreshes a data source registered through
        /// AssignDataSource.
        /// </summary>
        protected enum WhenDataSourceShouldRefresh
        {
            /// <summary>
            /// Refreshed synchronously from OnInitialize, after the base initialization.
            /// </summary>
            OnInitialize,
            /// <summary>
            /// Refreshed by InitializeDataSourcesAsync while OnInitializeAsync runs the init task.
            /// </summary>
            OnInitializeAsync,
            /// <summary>
            /// Refreshed asynchronously whenever the current account's relations are loaded, either
            /// during selection or when AreRelationsLoaded later turns true.
            /// </summary>
            OnAccountRefreshedAsync
        }

        /// <summary>
        /// Task of the running asynchronous initialization, or null when none runs; account
        /// selection awaits it so that data sources are initialized first.
        /// </summary>
        private Task? _initTask;

        /// <summary>
        /// Subscription handles held so that OnDisposing can detach from the factory's
        /// notifications.
        /// </summary>
        private readonly IDisposable _accountAddedSubscriber;
        private readonly IDisposable _accountAuthentificatedSubscriber;
        private readonly IDisposable _accountRemovedSubscriber;

        /// <summary>
        /// Each lock guards one piece of state, so registering data sources, creating the channel
        /// data source, tracking the init task and switching accounts do not block each other.
        /// </summary>
        private readonly object _assignedDataSourceSyncRoot = new();
        private readonly object _channelDataSourceSyncRoot = new();
        private readonly object _initTaskSyncRoot = new();
        private readonly object _setAccountSyncRoot = new();

        /// <summary>
        /// Registration order is kept, and refreshes run in that order; a source added twice is
        /// refreshed twice.
        /// </summary>
        private readonly List<(IDataSource, WhenDataSourceShouldRefresh)> _assignedDataSources = new();

        protected AccountEditorControllerBase(DistributionType distributionType, TAccountFactory accountFactory, VerwaltungMessageWindowServiceBase messageWindowService)
            : base(distributionType, messageWindowService)
        {
            accountFactory.ArgumentNotNull(nameof(accountFactory));
            AccountFactory = accountFactory;

            // Subscriptions start in the constructor, so notifications may arrive before
            // initialization or before the channel data source exists.
            _accountAddedSubscriber = AccountFactory.WhenAccountAdded.Subscribe(OnAccountAdded);
            _accountAuthentificatedSubscriber = AccountFactory.WhenAccountAuthentificated.SubscribeAsync(OnAccountAuthentificatedAsync);
            _accountRemovedSubscriber = AccountFactory.WhenAccountRemoved.Subscribe(OnAccountRemoved);
        }

        /// <summary>
        /// True only when the account type implements INeedMultiShop; decided from the type, not
        /// from any account instance.
        /// </summary>
        public override bool AccountUseMultiShop => typeof(INeedMultiShop).IsAssignableFrom(typeof(TAccount));

        /// <summary>
        /// Null until GetAccountChannelDataSource first runs; set once and never reset.
        /// </summary>
        protected IAccountChannelDataSource<TAccount>? AccountChannelDataSource { get; private set; }

        protected TAccountFactory AccountFactory { get; }

        /// <summary>
        /// Returns the same instance so a subclass can register a source inline while assigning it
        /// to a field.
        /// </summary>
        protected TDataSource AssignDataSource<TDataSource>(TDataSource dataSource, WhenDataSourceShouldRefresh whenDataSourceShouldRefresh)
            where TDataSource : IDataSource
        {
            dataSource.ArgumentNotNull(nameof(dataSource));

            lock (_assignedDataSourceSyncRoot)
            {
                _assignedDataSources.Add((dataSource, whenDataSourceShouldRefresh));
            }

            return dataSource;
        }

        /// <summary>
        /// Override to supply a different list source; it is called at most once, from
        /// GetAccountChannelDataSource.
        /// </summary>
        protected virtual IAccountChannelDataSource<TAccount> CreateChannelDataSource()
        {
            return new AccountFactoryDataSource<TAccount>(AccountFactory);
        }

        public Task CancelChangesAsync(CancellationToken cancellationToken = default)
        {
            return AccountFactory.CancelChangesAsync(cancellationToken);
        }

        protected override bool CanExecuteAuthentification()
        {
            return AccountFactory.CanExecuteAuthentification(ViewModel.CurrentAccount);
        }

        /// <summary>
        /// Looks up the new account in the factory by key; if the factory no longer holds it,
        /// nothing is added. Expects the channel data source to have been created already.
        /// </summary>
        protected virtual void OnAccountAdded(DistributionAccountKey accountKey)
        {
            var addedAccount = AccountFactory.FirstOrDefault(a => a.AccountKey == accountKey);
            if (addedAccount is not null)
            {
                AccountChannelDataSource!.Add(addedAccount);
            }
        }

        protected virtual Task OnAccountAuthentificatedAsync(DistributionAccountKey accountKey)
        {
            return SetAccountAsync(accountKey);
        }

        /// <summary>
        /// When the removed account is the selected one, list layouts are saved before the
        /// selection is cleared; the clearing call is started but not awaited.
        /// </summary>
        protected virtual void OnAccountRemoved(DistributionAccountKey accountKey)
        {
            if (accountKey == ViewModel?.CurrentAccount?.AccountKey)
            {
                SaveListLayouts();
                SetAccountAsync(null);
            }

            // The channel data source may not exist yet, so the lookup is null-tolerant and
            // nothing happens then.
            var removedAccount = AccountChannelDataSource?.FirstOrDefault(a => a.AccountKey.Equals(accountKey));
            if (removedAccount is not null)
            {
                AccountChannelDataSource!.Remove(removedAccount);
            }
        }

        protected override void OnAddNewAccount(string neuesKontoText, string subChannel = "")
        {
            AccountFactory.AddNewAccount(neuesKontoText);
        }

        /// <summary>
        /// Called with a null key to clear the selection. Steps run in a fixed order: wait for
        /// init, find the account, before-hook, swap under lock, load relations, refresh dependent
        /// sources, after-hook.
        /// </summary>
        protected virtual async Task OnSetAccountAsync(DistributionAccountKey accountKey, CancellationToken? cancellationToken)
        {
            // Without a caller token a controller-owned token is taken, and only that one is
            // released in the finally block.
            var usedCancellationToken = cancellationToken ?? this.GetCancellationToken();

            try
            {
                // Waits for a running asynchronous initialization so that data sources refreshed
                // on init are ready before an account is selected.
                await GetInitTask().ConfigureAwait(false);

                var oldAccount = ViewModel.CurrentAccount;

                var accounts = AccountFactory.ToList();
                // The factory is copied to a list first; a key not found in it yields null, which
                // clears the selection just like a null key.
                var newAccount = accountKey is not null ? accounts.FirstOrDefault(a => a.AccountKey == accountKey) : default(TAccount);

                await OnBeforeCurrentAccountChangedAsync(oldAccount, newAccount, usedCancellationToken).ConfigureAwait(false);

                // The handler swap and the assignment happen together under the lock, so two
                // concurrent selections cannot leave a handler attached to an account that is no
                // longer current.
                lock (_setAccountSyncRoot)
                {
                    if (oldAccount is not null)
                    {
                        oldAccount.PropertyChanged -= OnPropertyChanged;
                    }

                    ViewModel.CurrentAccount = newAccount;
                    OnSelectAccount();

                    if (newAccount is not null)
                    {
                        // Removing before adding keeps exactly one handler even if the same
                        // account is selected twice.
                        newAccount.PropertyChanged -= OnPropertyChanged;
                        newAccount.PropertyChanged += OnPropertyChanged;
                    }
                }

                // AreRelationsLoaded is compared with true, so both false and null trigger a load;
                // an account whose relations are already loading is left alone.
                if (newAccount != null && !newAccount.AreRelationsLoading && newAccount.AreRelationsLoaded != true)
                {
                    await OnLoadAccountRelationsAsync(newAccount).ConfigureAwait(false);
                }

                // Checked again after loading, since a load that was skipped or failed leaves the
                // account without relations and its dependent sources are then not refreshed.
                if (newAccount != null && newAccount.AreRelationsLoaded == true)
                {
                    await RefreshAssignedDataSourcesAsync(WhenDataSourceShouldRefresh.OnAccountRefreshedAsync, usedCancellationToken).ConfigureAwait(false);
                }

                await OnCurrentAccountChangedAsync(oldAccount, newAccount, usedCancellationToken).ConfigureAwait(false);
            }
            catch (TaskCanceledException)
            {
                // Operation an sich wurde hier nicht ausgeführt, zuvor wurde abgebrochen.. Deswegen kein Werfen der Exception notwendig..
            }
            catch (Exception exception)
            {
                // Any other failure is rethrown as SolvableException whose message includes
                // ChannelName and which keeps the original exception as inner exception.
                throw new SolvableException(VerkaufswegeResources.AccountEditorControllerBase_SaveChangesAsync_Error_Title, string.Format(VerkaufswegeResources.AccountEditorControllerBase_SaveChangesAsync_Error, ChannelName), exception);
            }
            finally
            {
                if (!cancellationToken.HasValue)
                {
                    this.TryReleaseCancellationToken(usedCancellationToken);
                }
            }
        }

        private void OnPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // The sender is always the current account here, because only that account has this
            // handler attached.
            OnCurrentAccountPropertyChanged((TAccount)sender!, args.PropertyName!);
        }

        protected virtual Task OnBeforeCurrentAccountChangedAsync(TAccount? oldAccount, TAccount? newAccount, CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        protected virtual Task OnCurrentAccountChangedAsync(TAccount? oldAccount, TAccount? newAccount, CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Refreshes dependent sources when relations finish loading after selection, for example
        /// after a load started elsewhere; the account is cast to IHasAccountRelations without a
        /// check.
        /// </summary>
        protected virtual void OnCurrentAccountPropertyChanged(TAccount account, string propertyName)
        {
            if (propertyName.Equals(nameof(IHasAccountRelations.AreRelationsLoaded)))
            {
                if ((account as IHasAccountRelations)!.AreRelationsLoaded == true)
                {
                    var cancellationToken = this.GetCancellationToken();
                    // The continuation runs whether the refresh succeeds, fails or is cancelled,
                    // so the token is always released; the refresh itself is not awaited.
                    RefreshAssignedDataSourcesAsync(WhenDataSourceShouldRefresh.OnAccountRefreshedAsync, cancellationToken).ContinueWith(task =>
                    {
                        this.TryReleaseCancellationToken(cancellationToken);
                    });
                }
            }
        }

        protected override IAccountAuthentificationResult OnExecuteAuthentification()
        {
            return AccountFactory.ExecuteAuthentification(ViewModel.CurrentAccount);
        }

        /// <summary>
        /// Wraps the single account into a one-element sequence and uses the batch overload.
        /// </summary>
        protected virtual Task OnLoadAccountRelationsAsync(TAccount account)
        {
            return OnLoadAccountRelationsAsync(account.Yield());
        }

        protected virtual Task OnLoadAccountRelationsAsync(IEnumerable<TAccount> accounts)
        {
            var cancellationToken = this.GetCancellationToken();

            try
            {
                // The catch blocks only see exceptions thrown before the factory returns its task;
                // failures inside that task reach the awaiting caller instead.
                return AccountFactory.LoadAccountRelationsAsync(accounts, cancellationToken);
            }
            catch (TaskCanceledException)
            {
                // Operation an sich wurde hier nicht ausgeführt, zuvor wurde abgebrochen.. Deswegen kein Werfen der Exception notwendig..
                return Task.FromCanceled(cancellationToken);
            }
            catch (Exception exception)
            {
                // The error is shown first; if the user does not choose to continue,
                // OnHandleException throws and the faulted task below is not returned.
                OnHandleException(exception);
                return Task.FromException(exception);
            }
        }

        /// <summary>
        /// Cancellation is swallowed, and other errors are shown through OnHandleException instead
        /// of being rethrown.
        /// </summary>
        protected override async Task OnInitializeAsync()
        {
            var cancellationToken = this.GetCancellationToken();

            try
            {
                // The init task is stored under its lock before being awaited, so a parallel
                // selection waits for it.
                await StartInitTask(cancellationToken).ConfigureAwait(false);
            }
            catch (TaskCanceledException)
            {
                // Operation an sich wurde hier nicht ausgeführt, zuvor wurde abgebrochen.. Deswegen kein Werfen der Exception notwendig..
            }
            catch (Exception exception)
            {
                OnHandleException(exception);
            }
            finally
            {
                // Clearing the task in finally lets later selections proceed at once, whether
                // initialization succeeded, failed or was cancelled.
                ReleaseInitTask();
                this.TryReleaseCancellationToken(cancellationToken);
            }
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();
            RefreshAssignedDataSources(WhenDataSourceShouldRefresh.OnInitialize);
        }

        protected virtual void OnHandleException(Exception exception)
        {
            // Only AlternativeFunction and Ignore count as handled; any other dialog result,
            // including cancel, ends in an UnhandledVerkaufskanalVerwaltungException wrapping the
            // original.
            var unhandledExceptionResult = UseMessageWindowService(service => service.HandleException(exception, MessageBoxIcon.Error));
            if (unhandledExceptionResult != DialogResult.AlternativeFunction && unhandledExceptionResult != DialogResult.Ignore)
            {
                throw new UnhandledVerkaufskanalVerwaltungException(exception);
            }
        }

        protected override void OnRemoveAccount(DistributionAccountKey accountKey)
        {
            AccountFactory.RemoveAccount(accountKey);
        }

        /// <summary>
        /// Hook run on the UI thread after a save that was not cancelled; empty by default.
        /// </summary>
        protected virtual void OnSaveCompleted(IVerkaufskanalChangeSet<TAccount> changeSet)
        {
        }

        /// <summary>
        /// Contains no await, so the refresh completes synchronously before the returned task is
        /// handed back.
        /// </summary>
        private async Task InitializeDataSourcesAsync(CancellationToken cancellationToken = default)
        {
            RefreshAssignedDataSources(WhenDataSourceShouldRefresh.OnInitializeAsync);
        }

        /// <summary>
        /// Detaches from the factory so it no longer calls back into a disposed controller.
        /// </summary>
        protected override void OnDisposing()
        {
            base.OnDisposing();
            _accountAddedSubscriber.Dispose();
            _accountAuthentificatedSubscriber.Dispose();
            _accountRemovedSubscriber.Dispose();
        }

        /// <summary>
        /// Double-checked creation: the first check avoids locking once created, and the second
        /// stops two threads from both creating a source.
        /// </summary>
        public override IAccountChannelDataSource GetAccountChannelDataSource()
        {
            if (AccountChannelDataSource is not null)
            {
                return AccountChannelDataSource;
            }

            lock (_channelDataSourceSyncRoot)
            {
                if (AccountChannelDataSource is not null)
                {
                    return AccountChannelDataSource;
                }

                var channelDataSource = CreateChannelDataSource();
                // Errors raised by the list source are routed to the same dialog handling as other
                // errors; this subscription is made once, with the source.
                channelDataSource.WhenExceptionOccured.Subscribe(OnHandleException);
                AccountChannelDataSource = channelDataSource;
            }

            return AccountChannelDataSource;
        }

        /// <summary>
        /// Returns a copied list taken under the lock, so callers can iterate, and even await,
        /// while other threads register sources; without a filter every registered source is
        /// returned.
        /// </summary>
        private IEnumerable<IDataSource> GetAssignedDataSources(WhenDataSourceShouldRefresh? whenDataSourceShouldRefresh = default)
        {
            lock (_assignedDataSourceSyncRoot)
            {
                if (whenDataSourceShouldRefresh.HasValue)
                {
                    return _assignedDataSources.Where(tuple => tuple.Item2 == whenDataSourceShouldRefresh.Value).Select(tuple => tuple.Item1).ToList();
                }
                else
                {
                    return _assignedDataSources.Select(tuple => tuple.Item1).ToList();
                }
            }
        }

        private void RefreshAssignedDataSources(WhenDataSourceShouldRefresh whenDataSourceShouldRefresh)
        {
            foreach (var dataSource in GetAssignedDataSources(whenDataSourceShouldRefresh))
            {
                dataSource.RefreshData();
            }
        }

        /// <summary>
        /// Refreshes run one after another, not in parallel.
        /// </summary>
        private async Task RefreshAssignedDataSourcesAsync(WhenDataSourceShouldRefresh whenDataSourceShouldRefresh, CancellationToken cancellationToken = default)
        {
            var dataSources = GetAssignedDataSources(whenDataSourceShouldRefresh);
            // TakeWhile checks the token before each source, so a cancellation stops the remaining
            // sources but not the one already refreshing.
            foreach (var dataSource in dataSources.TakeWhile(dataSource => !cancellationToken.IsCancellationRequested))
            {
                await dataSource.RefreshDataAsync(cancellationToken).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// True only when the factory currently holds an account with that key; a null key throws.
        /// </summary>
        public override bool CanDeleteAccount(DistributionAccountKey distributionAccountKey)
        {
            distributionAccountKey.ArgumentNotNull(nameof(distributionAccountKey));

            return AccountFactory.Any(account => distributionAccountKey.Equals(account.AccountKey));
        }

        private Task GetInitTask()
        {
            // Reads without the lock when nothing runs; the locked read covers a task being set or
            // cleared at the same moment.
            if (_initTask is null)
            {
                return Task.CompletedTask;
            }

            lock (_initTaskSyncRoot)
            {
                return _initTask ?? Task.CompletedTask;
            }
        }

        /// <summary>
        /// Starts initialization and publishes its task in one locked step, so GetInitTask never
        /// sees a started but unpublished task.
        /// </summary>
        private Task StartInitTask(CancellationToken cancellationToken = default)
        {
            lock (_initTaskSyncRoot)
            {
                _initTask = InitializeDataSourcesAsync(cancellationToken);
                return _initTask;
            }
        }

        private void ReleaseInitTask()
        {
            lock (_initTaskSyncRoot)
            {
                _initTask = null;
            }
        }

        /// <summary>
        /// Cancellation before or during the factory save is swallowed; other errors are wrapped in
        /// SolvableException with the channel name.
        /// </summary>
        public async Task SaveChangesAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                var changeSet = await AccountFactory.SaveChangesAsync(cancellationToken).ConfigureAwait(false);
                // A save that returned but was cancelled meanwhile skips the completion hook.
                if (!cancellationToken.IsCancellationRequested)
                {
                    // OnSaveCompleted is marshalled to the UI thread, because after the
                    // ConfigureAwait(false) above the code may run on a pool thread.
                    await ExecuteAction.OnUIThreadAsync(() =>
                    {
                        OnSaveCompleted(changeSet);
                    });
                }
            }
            catch (TaskCanceledException)
            {
                // Operation an sich wurde hier nicht ausgeführt, zuvor wurde abgebrochen.. Deswegen kein Werfen der Exception notwendig..
            }
            catch (Exception exception)
            {
                throw new SolvableException(VerkaufswegeResources.AccountEditorControllerBase_SaveChangesAsync_Error_Title, string.Format(VerkaufswegeResources.AccountEditorControllerBase_SaveChangesAsync_Error, ChannelName), exception);
            }
        }

        /// <summary>
        /// Passing the token converts it to a nullable with a value, so this path never takes a
        /// controller-owned token.
        /// </summary>
        public Task SetAccountAsync(DistributionAccountKey accountKey, CancellationToken cancellationToken = default)
        {
            return OnSetAccountAsync(accountKey, cancellationToken);
        }

        public virtual Task OnRefreshAccountDataSourceAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Change state lives entirely in the factory; the view model is not consulted.
        /// </summary>
        public override bool HasAnyChanges()
        {
            return AccountFactory.HasChanges();
        }

        public override IEnumerable<IValidationResult> ValidateChanges()
        {
            return AccountFactory.ValidateChanges();
        }
    }
}
