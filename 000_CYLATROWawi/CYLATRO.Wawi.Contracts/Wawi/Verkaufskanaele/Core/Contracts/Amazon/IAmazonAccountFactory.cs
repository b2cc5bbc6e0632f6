namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;

/// <summary>
/// The Amazon accounts.
/// </summary>
public interface IAmazonAccountFactory : IVerkaufskanalAccountFactory<IAmazonAccount>
{
}
