namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

/// <summary>
/// The SCX settings of an account; the transfer types are stored as bytes of their enums.
/// </summary>
public interface IScxDatenModel
{
    string ChannelDisplayname { get; }

    bool ReturnTrackingRequired { get; }

    byte OfferAutomappingType { get; set; }

    byte RefundTransmissionType { get; set; }

    byte ReturnTransmissionType { get; set; }
}
