using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Ebay
{
    /// <summary>An eBay site of an account: whether the account sells there and the site's language.</summary>
    public sealed class EbayUserSite : IEbayUserSiteModel
    {
        public bool IsSelected { get; set; }
        public string Platform { get; set; }
        public string LanguageIso { get; set; }
    }
}
