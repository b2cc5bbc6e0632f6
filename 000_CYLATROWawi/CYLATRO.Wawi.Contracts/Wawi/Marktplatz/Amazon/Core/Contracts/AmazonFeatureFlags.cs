using CYLATRO.Shared.FeatureFlags;

namespace CYLATRO.Wawi.Marktplatz.Amazon.Core.Contracts;

/// <summary>
/// The feature flags of the Amazon channel.
/// </summary>
public static class AmazonFeatureFlags
{
    /// <summary>Amazon returns and their return-reason configuration.</summary>
    public static readonly FeatureFlag AmazonReturn = new(nameof(AmazonReturn), "Amazon-Retouren");
}
