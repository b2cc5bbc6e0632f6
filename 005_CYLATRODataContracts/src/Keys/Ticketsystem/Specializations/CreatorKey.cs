namespace CYLATRO.Data.Contracts.Keys.Ticketsystem.Specializations
{
    /// <summary>
    /// Schlüssel einer Teilnehmerschaft der Rolle "Ersteller"
    /// </summary>
    /// <seealso cref="ParticipantKey"/>
    public sealed class CreatorKey : ParticipantKey
    {
        /// <summary>
        /// Erstellt eine neue Instanz der Klasse <see cref="CreatorKey"/>.
        /// </summary>
        /// <param name="id">Schlüssel einer Teilnehmerschaft der Rolle "Ersteller"</param>
        public CreatorKey(int id = default) : base(id)
        {
        }
    }
}
