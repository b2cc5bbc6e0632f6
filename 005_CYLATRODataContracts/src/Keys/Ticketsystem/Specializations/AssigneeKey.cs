namespace CYLATRO.Data.Contracts.Keys.Ticketsystem.Specializations
{
    /// <summary>
    /// Schlüssel einer Teilnehmerschaft der Rolle "Zugewiesen"
    /// </summary>
    /// <seealso cref="ParticipantKey"/>
    public sealed class AssigneeKey : ParticipantKey
    {
        /// <summary>
        /// Erstellt eine neue Instanz der Klasse <see cref="AssigneeKey"/>.
        /// </summary>
        /// <param name="identifier">Schlüssel einer Teilnehmerschaft der Rolle "Zugewiesen"</param>
        public AssigneeKey(int identifier = default) : base(identifier)
        {
        }
    }
}
