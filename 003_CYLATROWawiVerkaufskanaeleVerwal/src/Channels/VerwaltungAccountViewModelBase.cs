/*
 * Holds the account that a management view model works on, typed as the concrete account class,
 * and exposes that same account through the non-generic contract as its base account type.
 */
namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels
{
    using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
    using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;

    internal abstract class VerwaltungAccountViewModelBase<TAccount> : VerwaltungViewModelBase, IVerwaltungAccountViewModel<TAccount>
        where TAccount : IVerkaufskanalAccountBase
    {
        private TAccount _currentAccount;
        public virtual TAccount CurrentAccount
        {
            get => _currentAccount;
            internal set => this.SetField(ref _currentAccount, value, nameof(this.CurrentAccount));
        }

        /// <summary>
        /// Explicit interface implementation: callers using the non-generic contract get the same
        /// stored account, only typed as IVerkaufskanalAccountBase.
        /// </summary>
        IVerkaufskanalAccountBase Contracts.IVerwaltungAccountViewModel.CurrentAccount => this.CurrentAccount;
    }
}
