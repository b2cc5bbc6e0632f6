/*
 * Lists one ticket of a customer: keys, a separate string Id, creation time, subject, priority,
 * status text, and flags for trash and complete creation.
 */
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.Keys.Ticketsystem;
using CYLATRO.Data.Contracts.TransferObjects.Organizer.Enumerations;
using System;

namespace CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.Tickets;

public class KundenTicketDto
{
    public KundeKey KundeKey { get; set; }

    public TicketKey TicketKey { get; set; }

    public string Id { get; set; }

    /// <summary>
    /// Not nullable, so an unset value reads as DateTime.MinValue.
    /// </summary>
    public DateTime CreatedAt { get; set; }

    public string Subject { get; set; }

    public TicketPriority Priority { get; set; }

    public string Status { get; set; }

    public bool IstInPapierkorb { get; set; }

    public bool VollstaendigAngelegt { get; set; }
}
