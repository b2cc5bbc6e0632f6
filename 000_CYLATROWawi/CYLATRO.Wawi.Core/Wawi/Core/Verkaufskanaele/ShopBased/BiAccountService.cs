/*
 * Answers whether the BI licence exists and loads the client's BI server setting into a
 * BiAccountModel.
 */
using CYLATRO.Wawi.License.Core.ApplicationServices;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.Bi;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.ShopBased
{
    /// <summary>The BI licence (licence server) and the client's BI server (dbo.tOptions).</summary>
    public sealed class BiAccountService : IBiAccountService
    {
        internal const string LicenseName = "CYLATRO-BI";
        private readonly ILicenseServerClient _licenseServerClient;

        public BiAccountService(ILicenseServerClient licenseServerClient)
        {
            _licenseServerClient = licenseServerClient;
        }

        /// <summary>
        /// True when the licence server client returns any non-null licence under the name
        /// CYLATRO-BI; the licence's content is not checked.
        /// </summary>
        public bool HasLicense() => _licenseServerClient.GetLicense(LicenseName) != null;

        public IBiAccountModel LoadModel()
            => new BiAccountModel(Sql.Scalar<string>("SELECT TOP(1) cWert FROM dbo.tOptions WHERE cKey = @cKey", new cylatroDatabase.cylatroDBParameter("@cKey", "BiServer")));
    }
}
