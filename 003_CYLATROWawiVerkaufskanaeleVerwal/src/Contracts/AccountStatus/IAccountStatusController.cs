/*
 * Contract for the controller behind an account status area. It shows errors, information and
 * warnings, sets a help link, hides the area, and awaits a task together with a message.
 */
using System.Threading.Tasks;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.AccountStatus;
using CYLATRO.Wawi.Contracts.Mvcvm.Controller;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Contracts.AccountStatus;

internal interface IAccountStatusController: IContentController<AccountStatusViewModel>
{
    #region [  Public Methods  ]

    Task AwaitTask(Task task,string awaitMessage);
    void Hide();
    void SetError(string error);
    void SetInformation(string information);
    void SetWarning(string warning);
    /// <summary>
    /// urlLabel defaults to an empty string when it is not given.
    /// </summary>
    void SetHelpLink(string url,string urlLabel = "");

    #endregion
}
