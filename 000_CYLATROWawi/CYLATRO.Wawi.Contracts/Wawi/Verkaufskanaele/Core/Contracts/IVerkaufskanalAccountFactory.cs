using System.Threading;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ChangeTracking;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Validation;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;

/// <summary>
/// Loads, changes, validates, authenticates and saves the accounts of one sales channel; it
/// enumerates the accounts it holds and reports added, authenticated and removed accounts.
/// </summary>
public interface IVerkaufskanalAccountFactory<TAccount> : IEnumerable<TAccount>
    where TAccount : IVerkaufskanalAccountBase
{
    DistributionType DistributionType { get; }

    IObservable<DistributionAccountKey> WhenAccountAdded { get; }

    IObservable<DistributionAccountKey> WhenAccountAuthentificated { get; }

    IObservable<DistributionAccountKey> WhenAccountRemoved { get; }

    Task RefreshAsync(CancellationToken cancellationToken = default);

    TAccount AddNewAccount(string accountName);

    void RemoveAccount(DistributionAccountKey accountKey);

    void ChangeIsActive(TAccount account, bool isActive);

    Task LoadAccountRelationsAsync(IEnumerable<TAccount> accounts, CancellationToken cancellationToken = default);

    /// <summary>Accounts were added, changed or removed since the last save or cancel.</summary>
    bool HasChanges();

    IEnumerable<IValidationResult> ValidateChanges();

    Task<IVerkaufskanalChangeSet<TAccount>> SaveChangesAsync(CancellationToken cancellationToken = default);

    Task CancelChangesAsync(CancellationToken cancellationToken = default);

    bool CanExecuteAuthentification(TAccount account);

    IAccountAuthentificationResult ExecuteAuthentification(TAccount account);
}
