using CYLATRO.Wawi.Verkaufskanaele.Core.Clients;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>Activates modules in a web shop through its HTTP API.</summary>
    public sealed class ShopModuleService : IShopModuleService
    {
        private readonly IShopServerClient _client;

        public ShopModuleService(IShopServerClient client)
        {
            _client = client;
        }

        public (string ModuleName, string Version) ActivateModule(IShopAccount account, string license)
            => _client.ActivateModule(account.ShopUrl, account.ShopLoginName, account.ShopPassword, license);
    }
}
