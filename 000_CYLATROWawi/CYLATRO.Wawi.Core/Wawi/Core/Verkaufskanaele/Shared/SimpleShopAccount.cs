/*
 * Immutable pair of a shop key and an account name, set once in the constructor;
 * SimpleShopAccountService builds one for each dbo.tShop row it reads.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Shared;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Shared
{
    /// <summary>A shop account by key and name.</summary>
    public sealed class SimpleShopAccount : ISimpleShopAccount
    {
        public SimpleShopAccount(ShopKey shopKey, string accountName)
        {
            ShopKey = shopKey;
            AccountName = accountName;
        }

        public ShopKey ShopKey { get; }
        public string AccountName { get; }
    }
}
