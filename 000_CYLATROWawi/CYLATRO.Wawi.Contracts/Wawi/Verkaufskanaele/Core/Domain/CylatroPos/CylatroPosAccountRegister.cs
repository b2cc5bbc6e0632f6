using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Domain.CylatroPos;

/// <summary>
/// A register paired with a POS account (a sub-shop of its shop): its description, the token it
/// signs in with, and whether it is locked.
/// </summary>
public class CylatroPosAccountRegister
{
    public CylatroPosAccountRegister(string description, string authToken)
    {
        Description = description;
        AuthToken = authToken;
    }

    public ShopSubshopKey SubshopKey { get; set; }

    public string Description { get; set; }

    public string AuthToken { get; set; }

    public bool IstGesperrt { get; set; }
}
