using System.Windows.Forms;
using CYLATRO.Wawi.FulfillmentNetwork.Contracts.Ui;

namespace CYLATRO.Wawi.Core.FulfillmentNetwork
{
    /// <summary>
    /// Shows the fulfillment screens' messages in a message box of the main program.
    /// </summary>
    public sealed class FfnMessageWindowService : IFfnMessageWindowService
    {
        public void ShowErrorMessage(string message)
        {
            MessageBox.Show(message, "CYLATRO Wawi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
