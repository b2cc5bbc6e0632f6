/*
 * Asynchronous contract for an account controller. It cancels or saves changes, switches to an
 * account by key, and refreshes the account data source. Three of its four methods take an
 * optional cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;

public interface IAsyncVerwaltungAccountController: IVerwaltungAccountControllerBase
{
    #region [  Public Methods  ]

    Task CancelChangesAsync(CancellationToken cancellationToken = default);
    Task SaveChangesAsync(CancellationToken cancellationToken = default);
    Task SetAccountAsync(DistributionAccountKey accountKey,CancellationToken cancellationToken = default);
    Task OnRefreshAccountDataSourceAsync();

    #endregion
}
