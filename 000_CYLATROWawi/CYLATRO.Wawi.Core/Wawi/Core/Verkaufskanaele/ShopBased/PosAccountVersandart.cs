/*
 * Immutable wrapper of one shipping method key; PosAccountFactory compares these by key when
 * removing and writes each as a dbo.tShopVersandart row.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>A shipping method offered at a POS branch (dbo.tShopVersandart).</summary>
    public sealed class PosAccountVersandart : IPosAccountVersandart
    {
        public PosAccountVersandart(VersandartKey versandartKey)
        {
            VersandartKey = versandartKey;
        }

        public VersandartKey VersandartKey { get; }
    }
}
