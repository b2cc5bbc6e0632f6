// Stand-in for the marketplaces' sign-in (OAuth) and seller API (can't be had here): calls no address. A
// seller holds a valid token when its user registered it; any other is refused. The program holds an
// authorization token only when its user registered one, and the sellers it lists are those its user
// registered for that token. Its address comes from the setting Marketplace.Address.
using System.Collections.Concurrent;
using CYLATRO.Wawi.Verkaufskanaele.Core.Clients;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;

namespace CYLATRO.Stubs.Marketplace;

public sealed class MarketplaceStub : IMarketplaceClient
{
    private static readonly ConcurrentDictionary<string, bool> tokens = new(StringComparer.OrdinalIgnoreCase);
    private static readonly ConcurrentDictionary<string, string> authorizations = new(StringComparer.OrdinalIgnoreCase);
    private static readonly ConcurrentDictionary<string, ConcurrentQueue<AmazonSeller>> sellers = new(StringComparer.OrdinalIgnoreCase);

    public MarketplaceStub(string address)
    {
        Address = address;
    }

    public string Address { get; }

    public static void Reset()
    {
        tokens.Clear();
        authorizations.Clear();
        sellers.Clear();
    }

    public static void RegisterToken(string marketplace, string sellerLogin) => tokens[marketplace + "/" + sellerLogin] = true;

    public static void RegisterAuthorization(string marketplace, string authorizationToken) => authorizations[marketplace] = authorizationToken;

    /// <summary>A seller that authorized the program under the token; it holds a valid token from then on.</summary>
    public static void RegisterSeller(string marketplace, string authorizationToken, AmazonSeller seller)
    {
        sellers.GetOrAdd(marketplace + "/" + authorizationToken, _ => new ConcurrentQueue<AmazonSeller>()).Enqueue(seller);
        RegisterToken(marketplace, seller.Merchant);
    }

    public string CheckToken(string marketplace, string sellerLogin)
        => tokens.ContainsKey(marketplace + "/" + sellerLogin) ? null : $"Kein gültiges Token für {sellerLogin} ({Address}).";

    public string GetAuthorizationToken(string marketplace) => authorizations.TryGetValue(marketplace, out var token) ? token : null;

    public string GetSellerAuthenticationUrl(string marketplace, string authorizationToken, string sellerName, string marketplaceId)
        => Accepts(marketplace, authorizationToken) && Uri.TryCreate(Address, UriKind.Absolute, out var address)
            ? new Uri(address, $"authorize?seller={Uri.EscapeDataString(sellerName ?? string.Empty)}&marketplace={Uri.EscapeDataString(marketplaceId ?? string.Empty)}").ToString()
            : null;

    public IReadOnlyList<AmazonSeller> GetSellers(string marketplace, string authorizationToken)
        => Accepts(marketplace, authorizationToken)
            ? (sellers.TryGetValue(marketplace + "/" + authorizationToken, out var list) ? list.ToList() : new List<AmazonSeller>())
            : null;

    private static bool Accepts(string marketplace, string authorizationToken)
        => authorizationToken != null && authorizations.TryGetValue(marketplace, out var token) && token == authorizationToken;
}
