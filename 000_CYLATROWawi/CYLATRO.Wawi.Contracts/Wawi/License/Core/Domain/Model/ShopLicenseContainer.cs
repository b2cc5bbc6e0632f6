namespace CYLATRO.Wawi.License.Core.Domain.Model;

/// <summary>
/// The web shop licence of the customer account: whether shops are repacked into it and which
/// shop licence keys it holds.
/// </summary>
public sealed class ShopLicenseContainer : ILicenseContainer
{
    private IReadOnlyDictionary<string, string> _licenseData;

    public string LicenseName => "CYLATRO-Shop";

    public bool IsRepackEnabled => _licenseData != null
        && _licenseData.TryGetValue("repack", out string repack)
        && bool.TryParse(repack, out bool isRepackEnabled)
        && isRepackEnabled;

    public void Load(IReadOnlyDictionary<string, string> licenseData)
    {
        _licenseData = licenseData;
    }

    /// <summary>Whether the customer account holds the shop's licence key; null without licence data.</summary>
    public bool? IsShopConnected(string apiKey)
    {
        if (_licenseData == null || !_licenseData.TryGetValue("shops", out string shops))
        {
            return null;
        }

        return shops.Split(',').Select(shop => shop.Trim()).Contains(apiKey, StringComparer.OrdinalIgnoreCase);
    }
}
