namespace CYLATRO.Wawi.License.Core.Contracts.License;

/// <summary>
/// A licence of the client as the licence administration lists it: the application it is for and
/// its metadata (e.g. "seller_id" for channel licences).
/// </summary>
public interface ILicenseData
{
    string ApplicationId { get; }

    IReadOnlyDictionary<string, string> MetaData { get; }
}
