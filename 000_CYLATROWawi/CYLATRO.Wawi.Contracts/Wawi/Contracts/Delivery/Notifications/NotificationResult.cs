namespace CYLATRO.Wawi.Contracts.Delivery.Notifications;

/// <summary>
/// The outcome of a call: success, its content, and the notifications it gave.
/// </summary>
public class NotificationResult<TContent>
{
    public bool IsSuccess { get; set; }

    public TContent Content { get; set; }

    public NotificationCollection Notifications { get; } = new();
}
