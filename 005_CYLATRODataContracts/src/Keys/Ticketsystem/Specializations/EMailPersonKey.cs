namespace CYLATRO.Data.Contracts.Keys.Ticketsystem.Specializations
{
    /// <summary>
    /// Schlüssel einer Teilnehmerschaft der Rolle "E-Mail-Empfänger"
    /// </summary>
    /// <seealso cref="ParticipantKey"/>
    public sealed class EMailPersonKey : ParticipantKey
    {
        /// <summary>
        /// Erstellt eine neue Instanz der Klasse <see cref="EMailPersonKey"/>.
        /// </summary>
        /// <param name="identifier">Schlüssel einer Teilnehmerschaft der Rolle "E-Mail-Empfänger"</param>
        public EMailPersonKey(int identifier = default) : base(identifier)
        {
        }
    }
}
