using System.Threading;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;

/// <summary>
/// The channels of the SCX hub and the sellers of the company.
/// </summary>
public interface IScxVkvChannelService
{
    /// <summary>Throws ScxClientJsonMessageException when the program is not authorised at the hub.</summary>
    Task CheckOAuthAuthorizationAsync();

    /// <summary>All channels; errors of single channels are added to <paramref name="exceptions"/>.</summary>
    Task<IEnumerable<IScxChannel>> GetAllChannelsAsync(IList<Exception> exceptions, CancellationToken cancellationToken = default);

    /// <summary>Reloads the company's sellers from the hub; the shops of the program they give.</summary>
    Task<IEnumerable<IScxSellerShop>> ReloadSellerAsync(FirmaKey companyKey, CancellationToken cancellationToken = default);
}
