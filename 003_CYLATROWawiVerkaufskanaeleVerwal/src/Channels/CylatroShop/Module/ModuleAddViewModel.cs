/*
 * Holds the license key typed into the module add dialog. Saving is allowed only when the key is
 * not null, empty or whitespace.
 */
using CYLATRO.Mvvm.ViewModel;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.CylatroShop.Module;

internal sealed class ModuleAddViewModel : ViewModelBase
{
    private string _licenseKey;

    public string LicenseKey
    {
        get => _licenseKey;
        set => SetField(ref _licenseKey, value);
    }

    /// <summary>
    /// Derived on every read: " " gives false, " K1 " gives true.
    /// </summary>
    public bool SaveButtonEnabled => !string.IsNullOrWhiteSpace(LicenseKey);
}
