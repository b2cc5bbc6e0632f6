/*
 * Carries the authorization token string between the sign-up calls of AmazonAccountService.
 */
using CYLATRO.Framework.Core.OAuth;

namespace CYLATRO.Wawi.Core.Verkaufskanaele.Amazon
{
    /// <summary>The program's authorization token at Amazon.</summary>
    public sealed class AmazonOAuthToken : IOAuthToken
    {
        public AmazonOAuthToken(string token)
        {
            Token = token;
        }

        public string Token { get; }
    }
}
