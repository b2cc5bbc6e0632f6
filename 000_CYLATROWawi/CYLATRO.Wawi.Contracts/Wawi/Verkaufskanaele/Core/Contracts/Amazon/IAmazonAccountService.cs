using CYLATRO.Framework.Core.OAuth;
using CYLATRO.Wawi.Contracts.Delivery.Notifications;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;

/// <summary>
/// Signs sellers up with Amazon: checks the program's authorization, asks for the seller's
/// authorization address and reads the sellers the authorization grants.
/// </summary>
public interface IAmazonAccountService
{
    Task<NotificationResult<CheckRequirementsContent>> CheckAuthorizeRequirements();

    Task<NotificationResult<SellerAuthenticationContent>> GetSellerAuthenticationAsync(string sellerName, string marketplaceId, IOAuthToken oauthToken);

    Task<NotificationResult<SellerListContent>> GetSellerAsync(IOAuthToken oauthToken);
}
