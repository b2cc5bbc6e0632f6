using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Ebay;

namespace CYLATRO.Domain.Wawi.Vertriebswege.Ebay
{
    /// <summary>
    /// An eBay account as the account editor validates it: the chosen sites and the sign-in data,
    /// with the user name and environment the eBay service reports back.
    /// </summary>
    public class EbayAccount
    {
        public EbaySiteKey[] SelectedSites { get; set; }

        public string EaUserName { get; set; }

        public string EaPassword { get; set; }

        /// <summary>
        /// Whether validation signs in at eBay with the credentials.
        /// </summary>
        public bool ValidateCredentials { get; set; }

        public string UserName { get; set; }

        public EbayUserEnvironment Environment { get; set; }
    }
}
