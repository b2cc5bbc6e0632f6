namespace CYLATRO.Wawi.Contracts.Delivery.Notifications;

/// <summary>
/// One message of a call's outcome.
/// </summary>
public class Notification
{
    public Notification(string message)
    {
        Message = message;
    }

    public string Message { get; }
}
