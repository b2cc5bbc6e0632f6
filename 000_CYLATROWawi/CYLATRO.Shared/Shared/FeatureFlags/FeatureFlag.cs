namespace CYLATRO.Shared.FeatureFlags
{
    /// <summary>
    /// A feature that can be hidden or switched off; the feature flag service decides per flag.
    /// </summary>
    public class FeatureFlag
    {
        public FeatureFlag(string name, string displayName)
        {
            Name = name;
            DisplayName = new FeatureFlagDisplayName(displayName);
        }

        public string Name { get; }

        public FeatureFlagDisplayName DisplayName { get; }

        public override string ToString() => Name;
    }
}
