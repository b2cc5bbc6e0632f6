using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;

/// <summary>
/// An eBay account: the eBay user, its company and the eBay sites it sells on.
/// </summary>
public interface IEbayAccount : IVerkaufskanalAccount, IHasCredentials
{
    EbayUserKey EbayUserKey { get; }

    string EbayLoginName { get; }

    FirmaKey CompanyKey { get; set; }

    IEnumerable<IEbayUserSiteModel> UserSites { get; }
}
