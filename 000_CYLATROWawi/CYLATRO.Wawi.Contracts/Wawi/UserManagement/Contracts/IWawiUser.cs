using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Wawi.UserManagement.Contracts
{
    /// <summary>
    /// The logged-in user as the program's services see it.
    /// </summary>
    public interface IWawiUser
    {
        BenutzerKey BenutzerKey { get; }

        string Name { get; }

        bool IstAdmin { get; }
    }
}
