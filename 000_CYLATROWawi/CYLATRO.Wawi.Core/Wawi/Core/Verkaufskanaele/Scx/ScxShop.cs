using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>A shop of a seller on the SCX hub (SCX.tShop).</summary>
    public sealed class ScxShop : IScxShop
    {
        public ShopKey ShopId { get; set; }
        public string SellerId { get; set; }
        public bool Deleted { get; set; }
    }
}
