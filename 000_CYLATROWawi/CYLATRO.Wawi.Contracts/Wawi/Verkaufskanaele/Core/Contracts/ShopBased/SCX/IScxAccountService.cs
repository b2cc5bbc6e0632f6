using System.Threading;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

/// <summary>
/// The SCX hub's services for the accounts: shops, sign-up and update addresses, inventory reports.
/// </summary>
public interface IScxAccountService
{
    /// <summary>The SCX shops of the program (with the deleted ones when asked).</summary>
    IEnumerable<IScxShop> GetScxShops(bool includeDeleted);

    Task<string> GetUpdateUrlAsync(ShopKey shopKey, CancellationToken cancellationToken = default);

    Task<IScxSignUp> CreateSignUpUrlAsync(FirmaKey companyKey, string channel, CancellationToken cancellationToken = default);

    /// <summary>The inventory report requests of the seller that are not answered yet.</summary>
    IEnumerable<DateTime> GetPendingSellerInventoryRequests(ShopKey shopKey);

    void CreateSellerInventoryReport(ShopKey shopKey);
}
