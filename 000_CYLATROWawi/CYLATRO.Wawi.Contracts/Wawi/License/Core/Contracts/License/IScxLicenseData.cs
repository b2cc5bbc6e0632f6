namespace CYLATRO.Wawi.License.Core.Contracts.License;

/// <summary>
/// A licence of a marketplace connection of the SCX hub.
/// </summary>
public interface IScxLicenseData : ILicenseData
{
    /// <summary>The licence key.</summary>
    string Key { get; }
}
