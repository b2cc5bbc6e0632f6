namespace CYLATRO.Shared.FeatureFlags
{
    /// <summary>
    /// The name of a feature as the user sees it.
    /// </summary>
    public class FeatureFlagDisplayName
    {
        private readonly string _value;

        public FeatureFlagDisplayName(string value)
        {
            _value = value;
        }

        public string GetValue() => _value;

        public override string ToString() => _value;
    }
}
