using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>The account of the BI synchronisation (dbo.tShop) and the BI server it sends to.</summary>
    public sealed class BiAccount : ShopBasedAccount, IBiAccount
    {
        internal static readonly VerkaufskanalTable BiTable = ShopTable.For(DistributionType.BI, "cServerWeb");

        public BiAccount()
            : base(BiTable, DistributionType.BI)
        {
        }

        public string ServerWeb
        {
            get => Get<string>("cServerWeb");
            set => Set("cServerWeb", value);
        }
    }
}
