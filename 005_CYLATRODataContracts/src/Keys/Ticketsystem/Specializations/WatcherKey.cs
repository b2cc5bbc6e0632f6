namespace CYLATRO.Data.Contracts.Keys.Ticketsystem.Specializations
{
    /// <summary>
    /// Schlüssel einer Teilnehmerschaft der Rolle "Beobachter"/"Bezieher"
    /// </summary>
    /// <seealso cref="ParticipantKey"/>
    internal class WatcherKey : ParticipantKey
    {
        /// <summary>
        /// Erstellt eine neue Instanz der Klasse <see cref="WatcherKey"/>.
        /// </summary>
        /// <param name="identifier">Schlüssel einer Teilnehmerschaft der Rolle "Beobachter"/"Bezieher"</param>
        public WatcherKey(int identifier = default) : base(identifier)
        {
        }
    }
}
