using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Clients;

/// <summary>
/// The client of a marketplace's sign-in (OAuth) and seller API.
/// </summary>
public interface IMarketplaceClient
{
    /// <summary>Null when the marketplace holds a valid token for the seller, else its answer.</summary>
    string CheckToken(string marketplace, string sellerLogin);

    /// <summary>The program's authorization token at the marketplace; null when it holds none.</summary>
    string GetAuthorizationToken(string marketplace);

    /// <summary>The address where the seller authorizes the program; null when the marketplace refuses the token.</summary>
    string GetSellerAuthenticationUrl(string marketplace, string authorizationToken, string sellerName, string marketplaceId);

    /// <summary>The sellers that authorized the program; null when the marketplace refuses the token.</summary>
    IReadOnlyList<AmazonSeller> GetSellers(string marketplace, string authorizationToken);
}
