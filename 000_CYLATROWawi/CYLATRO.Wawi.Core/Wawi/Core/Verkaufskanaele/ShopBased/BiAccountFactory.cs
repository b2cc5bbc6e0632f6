/*
 * Creates and edits BI accounts by passing the BI distribution type and BiAccount's table to the
 * shared account factory base.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>The accounts of the BI synchronisation (dbo.tShop).</summary>
    public sealed class BiAccountFactory : VerkaufskanalAccountFactoryBase<IBiAccount, BiAccount>, IBiAccountFactory
    {
        public BiAccountFactory()
            : base(DistributionType.BI, BiAccount.BiTable)
        {
        }

        protected override BiAccount CreateAccount() => new();

        /// <summary>
        /// Casts to BiAccount, so an IBiAccount of any other implementation throws
        /// InvalidCastException.
        /// </summary>
        public void ChangeServerWeb(IBiAccount account, string biServer) => ((BiAccount)account).ServerWeb = biServer;
    }
}
