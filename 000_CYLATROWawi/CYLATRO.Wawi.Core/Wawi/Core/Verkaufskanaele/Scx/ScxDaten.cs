using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>The SCX settings of an account's shop (SCX.tShop).</summary>
    public sealed class ScxDaten : IScxDatenModel
    {
        public string ChannelDisplayname { get; set; }
        public bool ReturnTrackingRequired { get; set; }
        public byte OfferAutomappingType { get; set; }
        public byte RefundTransmissionType { get; set; }
        public byte ReturnTransmissionType { get; set; }
    }
}
