using System.Threading;
using CYLATRO.Wawi.License.Core.Contracts.License;

namespace CYLATRO.Wawi.Pairing.Core.Contracts;

/// <summary>
/// Reads the licences of the client from the licence administration.
/// </summary>
public interface ILicenseAdministrationService
{
    Task<IEnumerable<ILicenseData>> GetAllLicensesAsync(CancellationToken cancellationToken = default);

    Task<IEnumerable<TLicenseData>> GetLicensesOfTypeAsync<TLicenseData>(CancellationToken cancellationToken = default)
        where TLicenseData : ILicenseData;
}
