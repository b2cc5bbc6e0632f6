namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;

/// <summary>
/// The accounts of the BI synchronisation.
/// </summary>
public interface IBiAccountFactory : IVerkaufskanalAccountFactory<IBiAccount>
{
    /// <summary>Points the account at the BI server (web address).</summary>
    void ChangeServerWeb(IBiAccount account, string biServer);
}
