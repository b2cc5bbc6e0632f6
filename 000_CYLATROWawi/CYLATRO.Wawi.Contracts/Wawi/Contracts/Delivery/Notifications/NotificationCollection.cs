namespace CYLATRO.Wawi.Contracts.Delivery.Notifications;

/// <summary>
/// The notifications of a call.
/// </summary>
public class NotificationCollection
{
    public IList<Notification> Error { get; } = new List<Notification>();
}
