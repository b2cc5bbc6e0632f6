namespace CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Enums;

/// <summary>
/// When refunds are transmitted to the marketplace.
/// </summary>
public enum ScxRefundTransmissionType : byte
{
    Always,
    Never,
    PerSetting,
}
