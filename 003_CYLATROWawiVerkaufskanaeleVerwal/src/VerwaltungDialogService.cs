/*
 * Opens the management dialog for one distribution type inside an edit session. It resolves the
 * session manager and the dialog controller registered under the type's name, then tries to start
 * a session. The dialog is shown with a minimum size of 1100 by 800 only if the session starts;
 * otherwise a message box tells the user. Either way, the session is ended and the controller
 * disposed afterwards.
 */
using CYLATRO.Data.Contracts.TransferObjects.Distribution;
using CYLATRO.Infrastructure.Ioc;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using CYLATRO.Wawi.CoreConnector.Contracts.Marketplace;
using CYLATRO.Wawi.Verkaufskanaele.Contracts;
using CYLATRO.Wawi.Verkaufskanaele.Properties;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung;

internal sealed class VerwaltungDialogService : IVerwaltungDialogService
{
    private readonly IDialogWindowService _dialogWindowService;
    private readonly IMessageWindowService _messageWindowService;

    public VerwaltungDialogService(IDialogWindowService dialogWindowService, IMessageWindowService messageWindowService)
    {
        _dialogWindowService = dialogWindowService;
        _messageWindowService = messageWindowService;
    }

    public void ShowDialog(DistributionType distributionType)
    {
        // Both resolutions happen before the try block, so if either fails, the finally block with
        // EndSession and Dispose is not reached.
        IVerkaufskanaeleSessionManager verkaufskanaeleSessionManager = this.GetDependencyResolver().GetInstance<IVerkaufskanaeleSessionManager>();
        // The enum value's ToString() name is the key that selects the named controller
        // registration.
        IVerwaltungDialogController verwaltungDialogController = this.GetDependencyResolver().GetInstance<IVerwaltungDialogController>(distributionType.ToString());

        try
        {
            // A false return shows the OK message instead of the dialog.
            if (verkaufskanaeleSessionManager.StartSession())
            {
                _dialogWindowService.ShowDialog(verwaltungDialogController, new WindowSettings().WithMinSize(new System.Windows.Size(1100, 800)));
            }
            else
            {
                _messageWindowService.ShowMessage(
                    VerkaufswegeResources.Message_Verkaufskanaele_Werden_Bearbeitet,
                    VerkaufswegeResources.Message_Verkaufskanaele_Werden_Bearbeitet_Titel,
                    MessageBoxButton.OK,
                    false);
            }
        }
        finally
        {
            // Runs even when StartSession returned false or showing the dialog threw.
            verkaufskanaeleSessionManager.EndSession();
            // The closed dialog's editors stop listening to the account factories, which outlive it.
            verwaltungDialogController.Dispose();
        }
    }
}
