using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Identity.Abstractions;

namespace CYLATRO.Wawi.UserManagement.Contracts.Repository;

/// <summary>
/// Reads the users of the program.
/// </summary>
public interface IBenutzerDataGateway
{
    /// <summary>The users that can log in to the client.</summary>
    IEnumerable<BenutzerDto> GetAvailableBenutzer(MandantKey mandantKey);
}
