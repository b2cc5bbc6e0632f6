/*
 * View model state for adding a module: the entered license key and a busy flag, both stored
 * through the base class's SetField.
 */
using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.Module;

internal sealed class ModuleAddViewModel : DeprecatedViewModelBase
{
    private string _licenseKey;
    private bool _isBusy;

    public string LicenseKey
    {
        get => _licenseKey;
        set => SetField(ref _licenseKey, value);
    }

    public bool IsBusy
    {
        get => _isBusy;
        set => SetField(ref _isBusy, value);
    }
}
