using CYLATRO.Wawi.License.Core.Contracts.License;

namespace CYLATRO.Wawi.Core.License
{
    /// <summary>A licence of the client as the licence server lists it.</summary>
    public sealed class LicenseData : IScxLicenseData
    {
        public LicenseData(string applicationId, IReadOnlyDictionary<string, string> metaData)
        {
            ApplicationId = applicationId;
            MetaData = metaData ?? new Dictionary<string, string>();
        }

        public string ApplicationId { get; }
        public IReadOnlyDictionary<string, string> MetaData { get; }

        /// <summary>The licence key, as the licence server names it in the metadata ("key").</summary>
        public string Key => MetaData.TryGetValue("key", out var key) ? key : null;
    }
}
