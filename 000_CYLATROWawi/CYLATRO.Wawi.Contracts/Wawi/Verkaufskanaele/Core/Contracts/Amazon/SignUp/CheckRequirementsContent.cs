using CYLATRO.Framework.Core.OAuth;

namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;

/// <summary>
/// Whether the program holds a valid authorization token for the Amazon sign-up, and the token.
/// </summary>
public class CheckRequirementsContent
{
    public enum ResultCode
    {
        Valid,
        Missing,
        Invalid
    }

    public ResultCode Code { get; set; }

    public IOAuthToken OauthToken { get; set; }
}
