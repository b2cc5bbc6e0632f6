/*
 * Base for data sources whose items depend on a sales-channel account. Before each refresh it
 * calls the supplied function and stores the account, and subclasses read that stored snapshot
 * through CurrentAccount. One lock object guards both the write and the read of the field.
 * IsSingleton and UseCache are sealed to false, so subclasses cannot turn either on.
 */
using System;

using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources
{
    internal abstract class SimpleAccountDataSource<TAccount, TItem> : BasisDatenDataSource<TItem>
        where TAccount : IVerkaufskanalAccountBase
    {
        private readonly Func<TAccount> _getAccountFunction;
        private TAccount _currentAccount;
        private readonly object _getAccountSyncRoot = new();

        protected SimpleAccountDataSource(Func<TAccount> getAccountFunction)
        {
            CodeGuard.ArgumentNotNull(getAccountFunction, nameof(getAccountFunction));

            _getAccountFunction = getAccountFunction;
        }

        protected override void StartRefreshData()
        {
            // Capturing the account before base.StartRefreshData lets fetch logic started by the
            // base see this refresh's account; before the first refresh, CurrentAccount is
            // default(TAccount).
            RefreshCurrentAccount();

            base.StartRefreshData();
        }

        private void RefreshCurrentAccount()
        {
            lock (_getAccountSyncRoot)
            {
                _currentAccount = _getAccountFunction.Invoke();
            }
        }

        private TAccount GetAccount()
        {
            TAccount result;
            lock (_getAccountSyncRoot)
            {
                result = _currentAccount;
            }

            return result;
        }

        public sealed override bool IsSingleton => false;

        public sealed override bool UseCache => false;

        /// <summary>
        /// Returns the snapshot taken at the last refresh, not a fresh call to the account
        /// function.
        /// </summary>
        protected TAccount CurrentAccount => GetAccount();
    }
}
