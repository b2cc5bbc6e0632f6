/*
 * Three data sources read a list from the current shop account and wrap each item in a view model:
 * customer groups, modules and languages. Each constructor passes its account function to the base
 * class, and each fetch reads the base's CurrentAccount.
 */
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroShop;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.ViewData;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Models.DataSources;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.DataSources;

internal class ShopKundengruppeDataSource
    : SimpleAccountDataSource<IShopAccount, CustomerGroupViewModel>
{
    public ShopKundengruppeDataSource(Func<IShopAccount> getAccountFunction)
        : base(getAccountFunction)
    {
    }

    protected override IEnumerable<CustomerGroupViewModel> OnFetchData()
    {
        var account = CurrentAccount;
        // A null account or a null collection yields an empty list instead of null, so callers can
        // enumerate the result without checks.
        return account?.Kundengruppen?.Select(item => new CustomerGroupViewModel(item)) ??
               new List<CustomerGroupViewModel>();
    }
}

internal class ShopModuleDataSource
    : SimpleAccountDataSource<IShopAccount, ModuleViewModel>
{
    public ShopModuleDataSource(Func<IShopAccount> getAccountFunction)
        : base(getAccountFunction)
    {
    }

    protected override IEnumerable<ModuleViewModel> OnFetchData()
    {
        var account = CurrentAccount;
        // Applies the same null handling as the customer group source.
        return account?.Module?.Select(item => new ModuleViewModel(item)) ?? new List<ModuleViewModel>();
    }
}

internal class ShopSpracheDataSource
    : SimpleAccountDataSource<IShopAccount, LanguageViewModel>
{
    public ShopSpracheDataSource(Func<IShopAccount> getAccountFunction)
        : base(getAccountFunction)
    {
    }

    protected override IEnumerable<LanguageViewModel> OnFetchData()
    {
        var account = CurrentAccount;
        // Applies the same null handling, here for the account's languages.
        return account?.Sprachen?.Select(item => new LanguageViewModel(item)) ?? new List<LanguageViewModel>();
    }
}
