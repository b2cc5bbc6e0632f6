using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Scx
{
    /// <summary>The SCX settings of an account's shop (SCX.tShop).</summary>
    public sealed class ScxDaten : IScxDatenModel
    {
        private byte _offerAutomappingType;
        private byte _refundTransmissionType;
        private byte _returnTransmissionType;

        public string ChannelDisplayname { get; set; }
        public bool ReturnTrackingRequired { get; set; }
        public byte OfferAutomappingType { get => _offerAutomappingType; set => VerkaufskanalAccount.SetRelated(ref _offerAutomappingType, value, Changed); }
        public byte RefundTransmissionType { get => _refundTransmissionType; set => VerkaufskanalAccount.SetRelated(ref _refundTransmissionType, value, Changed); }
        public byte ReturnTransmissionType { get => _returnTransmissionType; set => VerkaufskanalAccount.SetRelated(ref _returnTransmissionType, value, Changed); }
        /// <summary>Flags the account's related data as changed; given by the factory that reads it.</summary>
        internal Action Changed { get; set; }
    }
}
