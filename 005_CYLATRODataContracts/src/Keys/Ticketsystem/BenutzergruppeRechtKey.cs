/*
 * Ticket-system key over TicketSystemKey with no parameterless constructor, so every instance
 * needs an explicit int identifier.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class BenutzergruppeRechtKey : TicketSystemKey
    {
        #region Constructors

        public BenutzergruppeRechtKey(int identifier)
            : base(identifier)
        {
        }

        #endregion Constructors
    }
}
