/*
 * Contract for a shop view model that carries a Selected flag and an IsDefault flag.
 */
using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroShop.ViewData;

public interface ICheckboxShopViewModel: IDeprecatedViewModel
{
    #region [  Public Properties  ]

    bool Selected
    {
        get;
        set;
    }

    bool IsDefault
    {
        get;
        set;
    }

    #endregion
}
