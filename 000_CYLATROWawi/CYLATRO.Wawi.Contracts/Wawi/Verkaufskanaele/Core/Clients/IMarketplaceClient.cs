namespace CYLATRO.Wawi.Verkaufskanaele.Core.Clients;

/// <summary>
/// The client of a marketplace's sign-in (OAuth) and seller API.
/// </summary>
public interface IMarketplaceClient
{
    /// <summary>Null when the marketplace holds a valid token for the seller, else its answer.</summary>
    string CheckToken(string marketplace, string sellerLogin);
}
