using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;
using cylatroDatabase;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>Whether a marketplace is already bound through a third-party connector (a connector shop of dbo.tShop).</summary>
    public sealed class ScxSellerShopService : IScxSellerShopService
    {
        public bool ThirdPartyBindingExists()
            => Sql.Scalar<int>("SELECT COUNT(*) FROM dbo.tShop WHERE nTyp = @nTyp AND nAktiv = 1", new cylatroDBParameter("@nTyp", (int)DistributionType.CylatroConnector)) > 0;
    }
}
