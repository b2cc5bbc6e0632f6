/*
 * Wraps the marketplace client's sign-up calls for Amazon in tasks, each turning the client's
 * answer into a NotificationResult. CheckAuthorizeRequirements gets the program's authorization
 * token and wraps it in an AmazonOAuthToken; the other two calls take that token back to request a
 * seller authorization URL or the list of sellers. A null answer from the client marks the result
 * as failed; the two seller calls also add an error notification.
 */
using CYLATRO.Framework.Core.OAuth;
using CYLATRO.Wawi.Contracts.Delivery.Notifications;
using CYLATRO.Wawi.Verkaufskanaele.Core.Clients;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>The Amazon sign-up over the marketplace's sign-in (OAuth) and seller API.</summary>
    public sealed class AmazonAccountService : IAmazonAccountService
    {
        private readonly IMarketplaceClient _client;

        public AmazonAccountService(IMarketplaceClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Task.Run moves the blocking client call off the calling thread.
        /// </summary>
        public Task<NotificationResult<CheckRequirementsContent>> CheckAuthorizeRequirements()
            => Task.Run(() =>
            {
                var token = _client.GetAuthorizationToken(AmazonAccountFactory.Marketplace);
                // A missing token gives IsSuccess false and code Missing, with no error
                // notification.
                return new NotificationResult<CheckRequirementsContent>
                {
                    IsSuccess = token != null,
                    Content = new CheckRequirementsContent
                    {
                        Code = token != null ? CheckRequirementsContent.ResultCode.Valid : CheckRequirementsContent.ResultCode.Missing,
                        OauthToken = token != null ? new AmazonOAuthToken(token) : null,
                    },
                };
            });

        public Task<NotificationResult<SellerAuthenticationContent>> GetSellerAuthenticationAsync(string sellerName, string marketplaceId, IOAuthToken oauthToken)
            => Task.Run(() =>
            {
                // Tokens not created as AmazonOAuthToken pass null to the client.
                var url = _client.GetSellerAuthenticationUrl(AmazonAccountFactory.Marketplace, (oauthToken as AmazonOAuthToken)?.Token, sellerName, marketplaceId);
                var result = new NotificationResult<SellerAuthenticationContent> { IsSuccess = url != null, Content = new SellerAuthenticationContent { RequestUrl = url } };
                if (url == null)
                {
                    result.Notifications.Error.Add(new Notification("Amazon lehnt die Autorisierung ab."));
                }
                return result;
            });

        public Task<NotificationResult<SellerListContent>> GetSellerAsync(IOAuthToken oauthToken)
            => Task.Run(() =>
            {
                var sellers = _client.GetSellers(AmazonAccountFactory.Marketplace, (oauthToken as AmazonOAuthToken)?.Token);
                var result = new NotificationResult<SellerListContent> { IsSuccess = sellers != null, Content = new SellerListContent() };
                if (sellers == null)
                {
                    result.Notifications.Error.Add(new Notification("Amazon lehnt die Autorisierung ab."));
                }
                else
                {
                    // The sellers are copied into a list only on success; on failure SellerList is
                    // left unset.
                    result.Content.SellerList = sellers.ToList();
                }
                return result;
            });
    }
}
