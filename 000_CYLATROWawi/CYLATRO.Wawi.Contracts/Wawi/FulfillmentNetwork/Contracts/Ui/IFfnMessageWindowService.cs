namespace CYLATRO.Wawi.FulfillmentNetwork.Contracts.Ui
{
    /// <summary>
    /// Messages of the fulfillment screens to the user.
    /// </summary>
    public interface IFfnMessageWindowService
    {
        void ShowErrorMessage(string message);
    }
}
