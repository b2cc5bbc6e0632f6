using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>A price type of the channel and the customer group whose prices it gets (SCX.tChannelPriceType).</summary>
    public sealed class ScxChannelPriceType : ISCXChannelPriceTypeModel
    {
        public int ChannelPriceTypeId { get; set; }
        public string Name { get; set; }
        public KundenGruppeKey SelectedCustomerGroupKey { get; set; }
    }
}
