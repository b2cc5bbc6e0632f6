// Stand-in for the client of the shops' HTTP API: answers from ShopServerStub's registrations.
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
        return ShopServerStub.Module(license) ?? throw new HttpRequestException($"Der Shop kennt keinen Modul-Lizenzschlüssel \"{license}\".");
    }

    public bool RemoveModule(string shopUrl, string login, string password, string license)
    {
        ShopServerStub.Record($"RemoveModule {shopUrl} {license}");
        return ShopServerStub.Refusal(shopUrl, login, password) == null && ShopServerStub.Module(license) != null;
    }
}
