namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

/// <summary>
/// Where the seller signs up for a channel.
/// </summary>
public interface IScxSignUp
{
    string SignUpUrl { get; }
}
