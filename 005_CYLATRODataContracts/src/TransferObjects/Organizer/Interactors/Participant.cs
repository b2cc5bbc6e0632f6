namespace CYLATRO.Data.Contracts.TransferObjects.Organizer.Interactors
{
    /// <summary>
    /// Basisklasse einer Teilnehmerschaft
    /// </summary>
    /// <typeparam name="TKey"></typeparam>
    public abstract class Participant<TKey>
    {
        /// <summary>
        /// Erstellt eine neue Instanz der Klasse Participant
        /// </summary>
        /// <param name="key"></param>
        protected Participant(TKey key) => Key = key;

        /// <summary>
        /// Erstellt eine neue Instanz der Klasse Participant
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        /// <param name="mailAddress"></param>
        protected Participant(TKey key, string name, string mailAddress) : this(key)
        {
            // Name and MailAddress are get-only and are set only here. An instance built with the
            // key-only constructor keeps both null. Neither value is checked for null or empty.
            Name = name;
            MailAddress = mailAddress;
        }

        /// <summary>
        /// Gibt den Namen zurück
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gibt den Schlüssel zurück
        /// </summary>
        public TKey Key { get; }

        /// <summary>
        /// Gibt die Mailadresse zurück
        /// </summary>
        public string MailAddress { get; }
    }
}
