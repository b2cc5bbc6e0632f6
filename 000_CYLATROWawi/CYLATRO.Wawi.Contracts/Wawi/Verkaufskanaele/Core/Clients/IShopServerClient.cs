namespace CYLATRO.Wawi.Verkaufskanaele.Core.Clients;

/// <summary>
/// The client of a shop's HTTP API (web shop and connector shops): sign-in and modules. The shop's
/// address comes with each call (the account's URL).
/// </summary>
public interface IShopServerClient
{
    /// <summary>Null when the shop accepts the login, else the shop's answer.</summary>
    string Authenticate(string shopUrl, string login, string password);

    /// <summary>Activates the module of the licence key in the shop; its name and version.</summary>
    (string ModuleName, string Version) ActivateModule(string shopUrl, string login, string password, string license);

    /// <summary>False when the shop refused to remove the module.</summary>
    bool RemoveModule(string shopUrl, string login, string password, string license);
}
