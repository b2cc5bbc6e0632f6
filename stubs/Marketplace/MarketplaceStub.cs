// Stand-in for the marketplaces' sign-in (OAuth) and seller API (can't be had here): calls no address. A
// seller holds a valid token when its user registered it; any other is refused. Its address comes from the
// setting Marketplace.Address.
using System.Collections.Concurrent;
using CYLATRO.Wawi.Verkaufskanaele.Core.Clients;

namespace CYLATRO.Stubs.Marketplace;

public sealed class MarketplaceStub : IMarketplaceClient
{
    private static readonly ConcurrentDictionary<string, bool> tokens = new(StringComparer.OrdinalIgnoreCase);

    public MarketplaceStub(string address)
    {
        Address = address;
    }

    public string Address { get; }

    public static void Reset() => tokens.Clear();

    public static void RegisterToken(string marketplace, string sellerLogin) => tokens[marketplace + "/" + sellerLogin] = true;

    public string CheckToken(string marketplace, string sellerLogin)
        => tokens.ContainsKey(marketplace + "/" + sellerLogin) ? null : $"Kein gültiges Token für {sellerLogin} ({Address}).";
}
