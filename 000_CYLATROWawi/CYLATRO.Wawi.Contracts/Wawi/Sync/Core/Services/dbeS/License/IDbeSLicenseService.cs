using System.Threading.Tasks;

namespace CYLATRO.Wawi.Sync.Core.Services.dbeS.License
{
    /// <summary>
    /// The licence check of a shop's sync interface (dbeS): tests a shop's connection and activates
    /// or deactivates module licences for it, by the saved shop or, for a shop not saved yet, by its
    /// URL, sync access and licence.
    /// </summary>
    public interface IDbeSLicenseService
    {
        Task TestConnectionAsync(string url, string syncName, string syncPassword, string license);

        Task<(string id, string name)> ActivateModuleAsync(int kShop, string moduleLicense);

        Task<(string id, string name)> ActivateModuleWithoutShopKeyAsync(string url, string syncName, string syncPassword, string license, string moduleLicense);

        Task DeactivateModuleAsync(int kShop, string moduleLicense);

        Task DeactivateModuleWithoutShopKeyAsync(string url, string syncName, string syncPassword, string license, string moduleLicense);
    }
}
