using System.Collections.Generic;
using CYLATRO.Data.Contracts.TransferObjects.Authorization;
using CYLATRO.Identity.Abstractions;

namespace CYLATRO.Wawi.UserManagement.Contracts
{
    /// <summary>
    /// The logged-in user, the tenant (Mandant) of the connected database and the user's rights.
    /// </summary>
    public interface IUserAccountService
    {
        IWawiUser CurrentUser { get; }

        MandantKey ConnectedMandantKey { get; }

        /// <summary>Whether the logged-in user holds the right (an administrator holds every right).</summary>
        bool HatRecht(BenutzerRecht recht);

        /// <summary>The product licences of the connected account.</summary>
        IEnumerable<ProductLicense> ProductLicenses { get; }
    }
}
