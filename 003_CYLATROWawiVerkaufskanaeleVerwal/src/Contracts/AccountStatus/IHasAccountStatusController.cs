/*
 * Marks a content controller that exposes a settable account status controller.
 */
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts.AccountStatus;

internal interface IHasAccountStatusController: IContentController
{
    #region [  Public Properties  ]

    IAccountStatusController AccountStatusController
    {
        get;
        set;
    }

    #endregion
}
