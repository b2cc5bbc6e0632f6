using CYLATRO.Shared.FeatureFlags;

namespace CYLATRO.Wawi.FeatureFlags.Core.Contracts.ApplicationsServices
{
    /// <summary>
    /// Decides per feature flag whether its feature is shown and whether it can be used.
    /// </summary>
    public interface IFeatureFlagService
    {
        bool IsFeatureVisible(FeatureFlag featureFlag);

        bool IsFeatureActivated(FeatureFlag featureFlag);
    }
}
