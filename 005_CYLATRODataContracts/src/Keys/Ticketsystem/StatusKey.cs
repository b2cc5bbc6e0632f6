/*
 * Ticket-system key with only an int constructor, so callers must always supply the identifier.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class StatusKey : TicketSystemKey
    {
        public StatusKey(int identifier)
            : base(identifier)
        {
        }
    }
}
