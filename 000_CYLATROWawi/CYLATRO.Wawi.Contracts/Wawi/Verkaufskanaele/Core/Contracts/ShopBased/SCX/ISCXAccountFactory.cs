namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.SCX;

/// <summary>
/// The SCX marketplace accounts.
/// </summary>
public interface ISCXAccountFactory : IVerkaufskanalAccountFactory<IScxAccount>
{
    /// <summary>Adds the account of a shop the SCX hub created (kShop).</summary>
    IScxAccount AddNewAccount(string accountName, int shopId);
}
