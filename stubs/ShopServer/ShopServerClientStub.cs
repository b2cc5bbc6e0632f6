// Stand-in for the client of the shops' HTTP API: answers from ShopServerStub's registrations; no module licence key is known.
using System.Net.Http;
using CYLATRO.Wawi.Verkaufskanaele.Core.Clients;

namespace CYLATRO.Stubs.ShopServer;

public sealed class ShopServerClientStub : IShopServerClient
{
    public string Authenticate(string shopUrl, string login, string password)
    {
        ShopServerStub.Record($"Authenticate {shopUrl} {login}");
        return ShopServerStub.Refusal(shopUrl, login, password);
    }

    public (string ModuleName, string Version) ActivateModule(string shopUrl, string login, string password, string license)
    {
        ShopServerStub.Record($"ActivateModule {shopUrl} {license}");
        var refusal = ShopServerStub.Refusal(shopUrl, login, password);
        if (refusal != null)
        {
            throw new HttpRequestException(refusal);
        }
        throw new HttpRequestException($"Der Shop kennt keinen Modul-Lizenzschlüssel \"{license}\".");
    }

    public bool RemoveModule(string shopUrl, string login, string password, string license)
    {
        ShopServerStub.Record($"RemoveModule {shopUrl} {license}");
        return false;
    }
}
