namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;

/// <summary>
/// The eBay accounts.
/// </summary>
public interface IEbayAccountFactory : IVerkaufskanalAccountFactory<IEbayAccount>
{
}
