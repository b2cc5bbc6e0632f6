using System;
using System.Collections.Generic;
using System.Linq;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Mvvm.ViewModel;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;
using CYLATRO.Wawi.ListView.Contracts;
using CYLATRO.Wawi.Contracts.Verkaufskanaele;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels;
using CYLATRO.Mvvm.DataSource;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountList
{
    /// <summary>
    /// Controller, der den Verkaufskanal-Observer verwaltet und mit ihm im VerkaufskanalView kommuniziert.
    /// </summary>
    /// <seealso cref="WawiContentControllerBase{TModel}" />
    internal sealed class VerwaltungListeController
        : WawiContentControllerBase<VerwaltungListeViewModel>
    {
        private readonly IListViewController<IVerwaltungAccountViewModel> _listViewController;

        // Sammlung aller verschiedenen Kanal Accounts
        private List<IVerwaltungAccountViewModel> _allAccounts;

        // Datenquelle für die Liste an Token-Accounts, die von den spezifischen Views des Consumers angezeigt werden sollen:
        private readonly ObservableDataSource<IVerwaltungAccountViewModel> _concreteDataSource;

        /// <summary>
        /// Initialisiert eine neue Klasse vom Typ <see cref="VerwaltungListeController" />.
        /// </summary>
        public VerwaltungListeController(IListViewController<IVerwaltungAccountViewModel> listViewController)
        {
            _listViewController = listViewController;
            // The data source reads _allAccounts lazily through the delegate, so RefreshData only
            // shows accounts after LoadAccounts has set the list.
            _listViewController.DataSource = _concreteDataSource =
                new ObservableDataSource<IVerwaltungAccountViewModel>(GetAccountFromAllChannels);

            ViewModel = new VerwaltungListeViewModel(_listViewController.ViewModel);
        }

        /// <summary>
        /// Lädt alle erhaltenen Accounts der Account-Liste.
        /// </summary>
        /// <param name="accountsFromAllChannels">Erhaltene Accounts aller geladenen Kanäle.</param>
        public void LoadAccounts(IEnumerable<IVerwaltungAccountViewModel> accountsFromAllChannels)
        {
            // ToList copies the incoming sequence, so later changes to the caller's collection do
            // not affect the list and it is enumerated once.
            _allAccounts = accountsFromAllChannels.ToList();
            _listViewController.DataSource.RefreshData();

            // After a reload the first entry is selected; with no accounts there is nothing to
            // select.
            _listViewController.SelectFirst();
        }

        /// <summary>
        /// Fügt den übergebenen Account zu der Datenquelle hinzu.
        /// </summary>
        /// <param name="newAccount">Account, der zu der aktuellen DatenQuelle hinzugefügt wird.</param>
        public void AddAccount(IVerwaltungAccountViewModel newAccount)
        {
            // Both the backing list and the observable source are updated, so the new row appears
            // without a full refresh and stays after later refreshes.
            _allAccounts.Add(newAccount);
            _concreteDataSource.Add(newAccount);
        }

        /// <summary>
        /// Wählt den Account mit dem übergebenen Identifikationsmerkmal aus.
        /// </summary>
        /// <param name="distributionAccountKey">Identifikationsmerkmal des zu selektierenden Kontos.</param>
        public void Select(DistributionAccountKey distributionAccountKey)
        {
            // First throws InvalidOperationException if no account has this key, and AddAccount or
            // LoadAccounts must have run before.
            _listViewController.Select(_allAccounts.First(itm => itm.Key.Equals(distributionAccountKey)));
        }

        /// <summary>
        /// Löscht den Account mit dem übergebenen Key parameter aus der Datenquelle der Account-Liste.
        /// </summary>
        /// <param name="parameterKey">Identifikationsmerkmal des zu löschenden Accounts.</param>
        public void DeleteAccount(DistributionAccountKey parameterKey)
        {
            // Single throws when the key is missing or appears more than once, so keys in the list
            // must be unique.
            _allAccounts.Remove(_allAccounts.Single(account => account.Key.Equals(parameterKey)));

            // A full refresh is needed because only the backing list was changed, unlike in
            // AddAccount.
            _concreteDataSource.RefreshData();
        }

        /// <summary>
        /// Returns the live list rather than a copy; it is null until LoadAccounts has run.
        /// </summary>
        private IEnumerable<IVerwaltungAccountViewModel> GetAccountFromAllChannels() => _allAccounts;

        #region Properties

        internal VerwaltungListeHinzufuegenCommand HinzufuegenCommand
        {
            get => ViewModel.HinzufuegenCommand;
            set => ViewModel.HinzufuegenCommand = value;
        }

        internal VerwaltungListeLoeschenCommand LoeschenCommand
        {
            get => ViewModel.LoeschenCommand;
            set => ViewModel.LoeschenCommand = value;
        }

        /// <summary>
        /// Subscriptions pass straight through to the list view controller, so removing a handler
        /// here removes it there.
        /// </summary>
        internal event EventHandler<CurrentItemChangedEventArgs<IVerwaltungAccountViewModel>> CurrentItemChanged
        {
            add => _listViewController.CurrentItemChanged += value;
            remove => _listViewController.CurrentItemChanged -= value;
        }
        #endregion Properties

        #region Lifecycle

        /// <inheritdoc />
        protected override void OnInitialize()
        {
            base.OnInitialize();
            // The list view controller is initialized only after the base initialization has
            // completed.
            _listViewController.Initialize();
        }

        #endregion Lifecycle
    }
}
