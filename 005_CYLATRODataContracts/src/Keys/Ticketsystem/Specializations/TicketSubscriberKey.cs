// ReSharper disable InconsistentNaming

namespace CYLATRO.Data.Contracts.Keys.Ticketsystem.Specializations
{
    /// <summary>
    /// Schlüssel eines Ticketartikels(Bezieher)
    /// </summary>
    /// <seealso cref="ParticipantKey" />
    public class TicketSubscriberKey : ParticipantKey
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="TicketSubscriberKey" /> class.
        /// </summary>
        /// <param name="kArtikel">Schlüssel eines Ticketartikels</param>
        public TicketSubscriberKey(int kArtikel = default) : base(kArtikel)
        {
        }
    }
}
