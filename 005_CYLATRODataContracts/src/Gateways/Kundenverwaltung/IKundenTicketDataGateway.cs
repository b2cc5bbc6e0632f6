/*
 * Declares a read-only contract with a single call that returns the tickets of one customer,
 * looked up by its customer key.
 */
using System.Collections.Generic;
using CYLATRO.Data.Contracts.Keys;
using CYLATRO.Data.Contracts.TransferObjects.KundenVerwaltung.Tickets;

namespace CYLATRO.Data.Contracts.Gateways.Kundenverwaltung
{
    public interface IKundenTicketDataGateway
    {
        IEnumerable<KundenTicketDto> GetAllTicketsForKunde(KundeKey kundeKey);
    }
}
