namespace CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Enums;

/// <summary>
/// The kind of data the SCX hub downloads.
/// </summary>
public enum ScxApiType
{
}
