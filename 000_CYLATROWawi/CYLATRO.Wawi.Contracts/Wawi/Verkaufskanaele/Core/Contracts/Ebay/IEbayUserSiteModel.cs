namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Ebay;

/// <summary>
/// An eBay site of an account: whether the account sells there and the site's language.
/// </summary>
public interface IEbayUserSiteModel
{
    bool IsSelected { get; set; }

    string Platform { get; }

    string LanguageIso { get; }
}
