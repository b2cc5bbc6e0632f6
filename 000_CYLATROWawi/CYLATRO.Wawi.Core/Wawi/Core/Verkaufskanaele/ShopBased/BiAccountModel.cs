/*
 * Immutable holder of the BI server name that BiAccountService reads from dbo.tOptions and hands
 * to callers.
 */
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>The BI settings of the client.</summary>
    public sealed class BiAccountModel : IBiAccountModel
    {
        public BiAccountModel(string biServer)
        {
            BiServer = biServer;
        }

        public string BiServer { get; }
    }
}
