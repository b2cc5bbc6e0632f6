using CYLATRO.Data.Contracts.TransferObjects.License;

namespace CYLATRO.Wawi.UserManagement.Contracts
{
    /// <summary>
    /// A product licence of the connected account and whether it is valid.
    /// </summary>
    public class ProductLicense
    {
        public LicenseProductType ProductType { get; set; }

        public bool IsValid { get; set; }
    }
}
