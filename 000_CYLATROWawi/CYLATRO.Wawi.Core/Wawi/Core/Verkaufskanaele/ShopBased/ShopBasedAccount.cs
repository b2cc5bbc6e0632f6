using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>An account of a shop-based channel (a row of dbo.tShop).</summary>
    public abstract class ShopBasedAccount : VerkaufskanalAccount
    {
        protected ShopBasedAccount(VerkaufskanalTable table, DistributionType distributionType)
            : base(table, distributionType)
        {
        }

        public ShopKey ShopKey => (ShopKey)Key;

        protected override IIdentityKey CreateKey(int id) => new ShopKey(id);
    }
}
