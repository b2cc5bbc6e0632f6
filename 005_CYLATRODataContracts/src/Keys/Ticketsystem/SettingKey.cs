/*
 * Ticket-system key that forwards its int to TicketSystemKey; the default constructor chains to
 * the int constructor with 0.
 */
using System.ComponentModel.DataAnnotations;


namespace CYLATRO.Data.Contracts.Keys.Ticketsystem
{
    public class SettingKey : TicketSystemKey
    {
        #region Constructors

        public SettingKey() : this(0)
        {
        }

        public SettingKey(int key)
            : base(key)
        {
        }

        #endregion
    }
}
