// Stand-in for the HTTP API of the shops (can't be had here): calls no address. A shop answers when its user
// registered it (URL, login, password); an unknown shop or a wrong login is refused, and no module licence key
// is known. It records the calls it received.
using System.Collections.Concurrent;

namespace CYLATRO.Stubs.ShopServer;

public static class ShopServerStub
{
    private static readonly ConcurrentDictionary<string, (string Login, string Password)> shops = new(StringComparer.OrdinalIgnoreCase);
    private static readonly ConcurrentQueue<string> calls = new();

    public static IReadOnlyList<string> Calls => calls.ToList();

    public static void Reset()
    {
        shops.Clear();
        while (calls.TryDequeue(out _)) { }
    }

    public static void RegisterShop(string shopUrl, string login, string password) => shops[shopUrl] = (login, password);

    internal static void Record(string call) => calls.Enqueue(call);

    internal static string Refusal(string shopUrl, string login, string password)
    {
        if (shopUrl == null || !shops.TryGetValue(shopUrl, out var shop))
        {
            return "Der Shop ist nicht erreichbar.";
        }
        return shop.Login == login && shop.Password == password ? null : "Benutzer oder Passwort falsch.";
    }
}
