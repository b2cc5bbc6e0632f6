/*
 * Ticket priority; Unknown (0) has no Description, unlike Low, Medium and High.
 */
using System.ComponentModel;

namespace CYLATRO.Data.Contracts.TransferObjects.Organizer.Enumerations;

public enum TicketPriority
{
    Unknown = 0,

    [Description("Niedrig")]
    Low = 1,

    [Description("Mittel")]
    Medium = 2,

    [Description("Hoch")]
    High = 3,
}
