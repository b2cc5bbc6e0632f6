using CYLATRO.Data.Contracts.TransferObjects.Distribution;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>
    /// The shop-based channels (web shop, connector, POS, SCX, vouchers, BI) keep their accounts in
    /// dbo.tShop, told apart by nTyp (the channel's DistributionType).
    /// </summary>
    internal static class ShopTable
    {
        public static VerkaufskanalTable For(DistributionType distributionType, params string[] columns)
            => new("dbo.tShop", "kShop", "cName", "nAktiv", "nGesperrt", columns) { TypeFilter = ("nTyp", (int)distributionType) };
    }
}
