/*
 * Keeps an Amazon account in step with seller data from sign-up: one method copies the seller's
 * fields onto the account, and the other checks whether those fields already match. Both cover the
 * same seven values, and IsTerminated is stored as the inverse of the seller's IsActive.
 */
using System.Linq;
using CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts.Domain.Services.Plattform;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon;

internal static class AmazonAccountExtensions
{
    public static void SetAccountValues(this IAmazonAccount amazonAccount, AmazonSeller amazonSeller, IList<IAmazonPlattform> amazonPlattforms)
    {
        amazonAccount.IsTerminated = !amazonSeller.IsActive;
        amazonAccount.TrailPeriodEndAt = amazonSeller.TrailPeriodEndAt;
        amazonAccount.AuthToken = amazonSeller.AuthToken;
        amazonAccount.SellerId = amazonSeller.Merchant;
        amazonAccount.SellerName = amazonSeller.Name;
        amazonAccount.Region = amazonSeller.Region;

        // The platform is replaced only when the seller's marketplace id is non-blank and appears
        // in the list. Otherwise the account keeps its previous platform, so EqualsSeller then
        // reports a mismatch on the marketplace id.
        if (!string.IsNullOrWhiteSpace(amazonSeller.MarketPlaceId) && amazonPlattforms.Any(x => x.MarketPlaceId == amazonSeller.MarketPlaceId))
        {
            amazonAccount.AmazonPlattform = amazonPlattforms.First(x => x.MarketPlaceId == amazonSeller.MarketPlaceId);
        }

        amazonAccount.UpdateProperty(nameof(IAmazonAccount.AccountName));
    }

    /// <summary>
    /// Reads AmazonPlattform.MarketPlaceId directly, so the account needs a platform assigned
    /// before this is called.
    /// </summary>
    public static bool EqualsSeller(this IAmazonAccount amazonAccount, AmazonSeller amazonSeller) =>
        amazonSeller.IsActive == !amazonAccount.IsTerminated
        && amazonSeller.TrailPeriodEndAt == amazonAccount.TrailPeriodEndAt
        && amazonSeller.AuthToken == amazonAccount.AuthToken
        && amazonSeller.Merchant == amazonAccount.SellerId
        && amazonSeller.Name == amazonAccount.SellerName
        && amazonSeller.Region == amazonAccount.Region
        && amazonSeller.MarketPlaceId == amazonAccount.AmazonPlattform.MarketPlaceId;
}
