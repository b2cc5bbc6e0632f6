using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Ebay
{
    /// <summary>An eBay site of an account: whether the account sells there and the site's language.</summary>
    public sealed class EbayUserSite : IEbayUserSiteModel
    {
        private bool _isSelected;

        public bool IsSelected { get => _isSelected; set => VerkaufskanalAccount.SetRelated(ref _isSelected, value, Changed); }
        public string Platform { get; set; }
        public string LanguageIso { get; set; }
        /// <summary>Flags the account's related data as changed; given by the factory that reads it.</summary>
        internal Action Changed { get; set; }
    }
}
