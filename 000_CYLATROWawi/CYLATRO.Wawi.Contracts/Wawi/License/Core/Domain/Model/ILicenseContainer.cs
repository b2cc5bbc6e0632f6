namespace CYLATRO.Wawi.License.Core.Domain.Model;

/// <summary>
/// A licence of the customer account as the licence server describes it.
/// </summary>
public interface ILicenseContainer
{
    string LicenseName { get; }

    /// <summary>Takes the licence's data (null: no licence).</summary>
    void Load(IReadOnlyDictionary<string, string> licenseData);
}
