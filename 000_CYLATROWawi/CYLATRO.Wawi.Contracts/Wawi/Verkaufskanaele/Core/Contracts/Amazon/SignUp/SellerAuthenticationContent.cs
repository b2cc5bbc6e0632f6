namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;

/// <summary>
/// The address where the seller authorizes the program.
/// </summary>
public class SellerAuthenticationContent
{
    public string RequestUrl { get; set; }
}
