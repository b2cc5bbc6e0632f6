using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroPos;

/// <summary>
/// The POS accounts, with their shipping methods and registers.
/// </summary>
public interface IPosAccountFactory : IVerkaufskanalAccountFactory<IPosAccount>
{
    void AddVersandart(IPosAccount account, VersandartKey versandartKey);

    void RemoveVersandart(IPosAccount account, IPosAccountVersandart versandart);

    /// <summary>Adds the register paired under the identifier with its token.</summary>
    IPosAccountKasse AddKasse(IPosAccount account, string identifier, string authToken);

    /// <summary>False when the register could not be removed.</summary>
    bool RemoveKasse(IPosAccount account, IPosAccountKasse kasse);
}
