namespace CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Enums;

/// <summary>
/// When returns are transmitted to the marketplace.
/// </summary>
public enum ScxReturnTransmissionType : byte
{
    Always,
    Never,
    PerSetting,
}
