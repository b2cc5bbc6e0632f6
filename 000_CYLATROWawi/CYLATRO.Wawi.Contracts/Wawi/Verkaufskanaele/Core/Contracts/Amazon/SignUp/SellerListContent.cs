namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;

/// <summary>
/// The sellers an authorization grants access to.
/// </summary>
public class SellerListContent
{
    public IList<AmazonSeller> SellerList { get; set; } = new List<AmazonSeller>();
}
