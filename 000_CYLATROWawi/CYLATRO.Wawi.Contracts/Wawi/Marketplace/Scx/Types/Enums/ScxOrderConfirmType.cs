namespace CYLATRO.Wawi.Marketplace.Scx.Types.Enums;

/// <summary>
/// When orders are confirmed to the marketplace.
/// </summary>
public enum ScxOrderConfirmType
{
}
