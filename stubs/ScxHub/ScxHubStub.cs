// Stand-in for the SCX hub, the marketplace hub's seller API (can't be had here): calls no address. It
// answers the channels and sellers its user registered; the client is not authorised; sign-up and update
// pages are addresses below the setting ScxHub.Address. It records the inventory
// report requests.
using System.Collections.Concurrent;
using CYLATRO.Wawi.Marketplace.Scx.Core.Clients;

namespace CYLATRO.Stubs.ScxHub;

public sealed class ScxHubStub : IScxHubClient
{
    private static readonly ConcurrentQueue<(string Channel, string DisplayName, string AppId)> channels = new();
    private static readonly ConcurrentQueue<(string SellerId, string Name, bool Active, string Channel)> sellers = new();
    private static readonly ConcurrentQueue<string> inventoryRequests = new();

    public ScxHubStub(string address)
    {
        Address = address;
    }

    public string Address { get; }

    public static IReadOnlyList<string> InventoryRequests => inventoryRequests.ToList();

    public static void Reset()
    {
        while (channels.TryDequeue(out _)) { }
        while (sellers.TryDequeue(out _)) { }
        while (inventoryRequests.TryDequeue(out _)) { }
    }

    public static void RegisterChannel(string channel, string displayName, string appId) => channels.Enqueue((channel, displayName, appId));

    public static void RegisterSeller(string sellerId, string name, bool active, string channel) => sellers.Enqueue((sellerId, name, active, channel));

    public string CheckAuthorization() => $"Der Mandant ist am SCX-Hub ({Address}) nicht autorisiert.";

    public IEnumerable<(string Channel, string DisplayName, string AppId)> GetChannels() => channels.ToList();

    public IEnumerable<(string SellerId, string Name, bool Active, string Channel)> GetSellers() => sellers.ToList();

    public string CreateSignUpUrl(string channel) => $"{Address}signup/{Uri.EscapeDataString(channel ?? string.Empty)}";

    public string GetUpdateUrl(string sellerId) => $"{Address}seller/{Uri.EscapeDataString(sellerId ?? string.Empty)}";

    public void RequestSellerInventoryReport(string sellerId) => inventoryRequests.Enqueue(sellerId);
}
