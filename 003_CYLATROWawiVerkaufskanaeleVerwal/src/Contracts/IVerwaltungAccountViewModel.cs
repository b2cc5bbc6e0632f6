/*
 * Exposes the current account of an account view model. The generic variant narrows that account
 * to a concrete type.
 */
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts;
using CYLATRO.Mvvm.ViewModels;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts;

public interface IVerwaltungAccountViewModel: IDeprecatedViewModel
{
    #region [  Public Properties  ]

    IVerkaufskanalAccountBase CurrentAccount
    {
        get;
    }

    #endregion
}

internal interface IVerwaltungAccountViewModel<out TAccount>: IVerwaltungAccountViewModel
    where TAccount: IVerkaufskanalAccountBase
{
    #region [  Public Properties  ]

    /// <summary>
    /// new hides the base property with a typed one. The out modifier lets, for example, a view
    /// model typed to a derived account be used as one typed to its base.
    /// </summary>
    new TAccount CurrentAccount
    {
        get;
    }

    #endregion
}
