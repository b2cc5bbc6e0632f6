namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;

/// <summary>
/// A platform whose product pictures an eBay user can use.
/// </summary>
public interface IOutputWayModel
{
    string Name { get; }
}
