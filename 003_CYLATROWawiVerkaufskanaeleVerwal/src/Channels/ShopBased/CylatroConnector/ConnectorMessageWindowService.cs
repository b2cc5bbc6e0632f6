/*
 * Wraps the message window service with two connector-specific prompts. One prepares the injected
 * OldConnectorAssignmentController, shows its view model in a custom dialog with a single OK
 * button and returns the shop key selected there. The other shows an information message naming a
 * connector account once that account has been added. The one assignment controller is reused for
 * every prompt, so each call initializes and refreshes it again before it is shown.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Shared.Extensions;
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.ShopBased.CylatroConnector;
using CYLATRO.Wawi.Verkaufskanaele.Properties;
using CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector.OldConnector;


namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.ShopBased.CylatroConnector;

internal sealed class ConnectorMessageWindowService : VerwaltungMessageWindowServiceBase
{
	private readonly OldConnectorAssignmentController _oldConnectorAssignmentController;

	public ConnectorMessageWindowService(IMessageWindowService messageWindowService, OldConnectorAssignmentController oldConnectorAssignmentController) : base(messageWindowService)
	{
		CodeGuard.ArgumentNotNull(oldConnectorAssignmentController, nameof(oldConnectorAssignmentController));
		_oldConnectorAssignmentController = oldConnectorAssignmentController;
	}

	/// <summary>
	/// Initialize runs before Refresh on every call. The assignment is shown to the user; the result
	/// is the SelectedShopKey the user leaves it with.
	/// </summary>
	internal ShopKey AskForOldConnectorAssignment(string accountName)
	{
		_oldConnectorAssignmentController.Initialize();
		_oldConnectorAssignmentController.Refresh(accountName);
		(MessageWindowService as IExtendedMessageWindowService)?.ShowCustomMessage(
			_oldConnectorAssignmentController.ViewModel,
			VerkaufswegeResources.OldConnectorAssignmentDialog_Title,
			new List<IDialogCommandViewModel> { DialogCommandViewModel.OkCommand() });
		// The dialog is shown only when the service also implements IExtendedMessageWindowService;
		// otherwise the call is skipped and the key returned is whatever Refresh left on the view
		// model.
		return _oldConnectorAssignmentController.ViewModel.SelectedShopKey;
	}

	internal void ShowConnectorConnectedSuccessMessage(IConnectorAccount account)
	{
		CodeGuard.ArgumentNotNull(account, nameof(account));

		// An account that is not added gets no message; the method then does nothing.
		if (!account.IsAdded)
		{
			return;
		}

		// The account name is substituted into the localized message format.
		string message = string.Format(VerkaufswegeResources.ConnectorMessageWindowService_ConnectorConnectedSuccess_Message, account.AccountName);
		ShowInformation(message, VerkaufswegeResources.ConnectorMessageWindowService_ShowConnectorConnectedSuccess_Title);
	}
}
