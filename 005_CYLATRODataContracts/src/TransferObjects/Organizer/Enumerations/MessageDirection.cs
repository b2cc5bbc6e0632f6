/*
 * Whether a message came in (0) or went out (1).
 */
namespace CYLATRO.Data.Contracts.TransferObjects.Organizer.Enumerations;

public enum MessageDirection
{
    Incoming = 0,
    Outgoing = 1
}
