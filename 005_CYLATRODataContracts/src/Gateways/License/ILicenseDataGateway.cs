/*
 * Declares read access to the current Mandant's licences, both as plain and as verified licence
 * objects, and to a licence authentication ID string.
 */
using CYLATRO.Data.Contracts.TransferObjects.License;
using System.Collections.Generic;

namespace CYLATRO.Data.Contracts.Gateways.License
{
    public interface ILicenseDataGateway
    {
        IList<LicenseDto> GetCurrentMandantLizenzen();
        List<VerifiedLizenzDto> GetCurrentMandantVerifiedLizenzen();
        string GetWawiLicenseAuthId();
    }

}
