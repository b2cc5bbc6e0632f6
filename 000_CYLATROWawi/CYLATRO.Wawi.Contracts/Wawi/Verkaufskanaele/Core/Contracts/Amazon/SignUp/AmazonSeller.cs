namespace CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;

/// <summary>
/// A seller that an Amazon authorization grants access to.
/// </summary>
public class AmazonSeller
{
    public string Merchant { get; set; }

    public string Name { get; set; }

    public string MarketPlaceId { get; set; }

    public string Region { get; set; }

    public string AuthToken { get; set; }

    public bool IsActive { get; set; }

    public DateTime? TrailPeriodEndAt { get; set; }
}
