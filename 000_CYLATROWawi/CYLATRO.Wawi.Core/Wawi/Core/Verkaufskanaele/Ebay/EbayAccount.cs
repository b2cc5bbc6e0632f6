/*
 * Represents one eBay seller account stored in dbo.ebay_user. Its columns are read and written by
 * name through the base class's Get and Set. It also carries the account's site list, which
 * EbayAccountFactory fills and saves.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Ebay
{
    /// <summary>An eBay account (dbo.ebay_user) and the eBay sites it sells on (dbo.ebay_user_site).</summary>
    public sealed class EbayAccount : VerkaufskanalAccount, IEbayAccount
    {
        /// <summary>
        /// Names the table, its key column kEbayUser and the columns the account works with.
        /// cEbayLogin and kFirma are spelled here as the accessors below use them.
        /// </summary>
        internal static readonly VerkaufskanalTable EbayTable = new("dbo.ebay_user", "kEbayUser", "cName", "nAktiv", "nGesperrt", "cEbayLogin", "kFirma");

        public EbayAccount()
            : base(EbayTable, DistributionType.Ebay)
        {
        }

        public EbayUserKey EbayUserKey => (EbayUserKey)Key;

        public string EbayLoginName
        {
            get => Get<string>("cEbayLogin");
            set => Set("cEbayLogin", value);
        }

        public FirmaKey CompanyKey
        {
            // A null kFirma gives a null key, and a value such as 3 gives FirmaKey(3). The setter
            // writes null back when the key is null.
            get => Get<int?>("kFirma") is int kFirma ? new FirmaKey(kFirma) : null;
            set => Set("kFirma", value?.kFirma);
        }

        internal List<EbayUserSite> Sites { get; } = new();

        public IEnumerable<IEbayUserSiteModel> UserSites => Sites;

        protected override IIdentityKey CreateKey(int id) => new EbayUserKey(id);
    }
}
