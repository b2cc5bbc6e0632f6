/*
 * Passes error messages of the fulfillment screens to the shared message window service, always
 * with the caption "Fulfillment", a single OK button and the error icon.
 */
using CYLATRO.Wawi.Contracts.Windows;
using CYLATRO.Wawi.Contracts.Windows.MessageBox;
using MessageBoxIcon = CYLATRO.Wawi.Contracts.Windows.MessageBox.MessageBoxIcon;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Ui;

namespace CYLATRO.Wawi.Core.FulfillmentNetwork
{
    /// <summary>
    /// Shows the fulfillment screens' messages through the program's message window service.
    /// </summary>
    public sealed class FfnMessageWindowService : IFfnMessageWindowService
    {
        /// <summary>
        /// Set once in the constructor; every message goes through it.
        /// </summary>
        private readonly IMessageWindowService _messageWindowService;

        public FfnMessageWindowService(IMessageWindowService messageWindowService)
        {
            _messageWindowService = messageWindowService;
        }

        public void ShowErrorMessage(string message)
        {
            _messageWindowService.ShowMessage(message, "Fulfillment", MessageBoxButton.OK, MessageBoxIcon.Error);
        }
    }
}
