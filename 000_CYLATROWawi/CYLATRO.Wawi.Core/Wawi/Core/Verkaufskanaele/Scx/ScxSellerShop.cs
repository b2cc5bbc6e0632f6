using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>A seller of the hub and the shop of the program that stands for it.</summary>
    public sealed class ScxSellerShop : IScxSellerShop, IScxSellerShopData
    {
        public string Name { get; set; }
        public bool Active { get; set; }
        public ScxShop Scx { get; set; }

        public IScxSellerShopData Shop => this;
        public IScxShop ShopScx => Scx;
    }
}
