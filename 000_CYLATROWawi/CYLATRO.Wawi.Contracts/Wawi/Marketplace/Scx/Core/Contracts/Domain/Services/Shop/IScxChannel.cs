namespace CYLATRO.Wawi.Marketplace.Scx.Core.Contracts.Domain.Services.Shop;

/// <summary>
/// A marketplace channel the SCX hub offers.
/// </summary>
public interface IScxChannel
{
    string Channel { get; }

    string DisplayName { get; }

    string AppId { get; }
}
