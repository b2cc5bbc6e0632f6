namespace CYLATRO.Data.Contracts.Keys.Ticketsystem.Specializations
{
    /// <summary>
    /// Basisklasse für den Schlüssel einer Teilenehmerschaft
    /// </summary>
    /// <seealso cref="TicketSystemKey"/>
    public abstract class ParticipantKey : TicketSystemKey
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse <see cref="ParticipantKey"/>.
        /// </summary>
        /// <param name="identifier">Schlüssel einer Teilnehmerschaft</param>
        protected ParticipantKey(int identifier) : base(identifier)
        {
        }
    }
}
