using CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Enums;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>A kind of data the channel offers (metadata or events) and whether and since when it is imported (SCX.tApiImport).</summary>
    public sealed class ScxMetaData : IScxMetaDataModel
    {
        public ScxApiType ApiType { get; set; }
        public bool Import { get; set; }
        public DateTime? CreatedAfter { get; set; }
        internal bool IsEvent { get; set; }
    }
}
