/*
 * Disposable context that exposes ticket list rows and ticket label rows as queryable sources for
 * LINQ.
 */
using System;
using System.Linq;
using CYLATRO.Data.Contracts.TransferObjects.Ticketsystem;

namespace CYLATRO.Data.Contracts;

public interface ITicketsystemEntityContext : IDisposable
{
    IQueryable<TicketlisteEntity> Tickets { get; }

    IQueryable<TicketGruppenEntity> TicketLabels { get; }
}
