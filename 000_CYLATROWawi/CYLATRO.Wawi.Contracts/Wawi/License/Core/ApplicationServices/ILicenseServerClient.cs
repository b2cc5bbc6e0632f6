namespace CYLATRO.Wawi.License.Core.ApplicationServices;

/// <summary>
/// The client of the licence server: the data of a licence of the customer account.
/// </summary>
public interface ILicenseServerClient
{
    /// <summary>The licence's data; null when the server refuses or knows no such licence.</summary>
    IReadOnlyDictionary<string, string> GetLicense(string licenseName);

    /// <summary>The licences of the client (application and metadata); none when the server refuses.</summary>
    IEnumerable<(string ApplicationId, IReadOnlyDictionary<string, string> MetaData)> GetLicenses();
}
