namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Schlüssel für die Retourenposition
    /// </summary>
    [DataContract(Name = "RetourePosKey")]
    [System.Serializable]
    public class RetourePosKey : IdentityKeyBase<RetourePosKey>
    {
        /// <summary>
        /// Leerer Schüssel für Retourenposition
        /// </summary>
        public static RetourePosKey Empty = new RetourePosKey(0);

        /// <summary>
        /// Erstellt einen neuen Retourenposition-Schlüssel
        /// </summary>
        /// <returns>Retourenposition-Schlüssel</returns>
        public static RetourePosKey CreateNew()
        {
            // -1 marks an unsaved position. Unlike RetoureKey, here 0 (Empty) is not new and
            // compares equal to any other 0 key.
            return new RetourePosKey(-1);
        }

        /// <summary>Initializes a new instance of the <see cref="RetourePosKey"/> class.</summary>
        public RetourePosKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RetourePosKey"/> class.
        /// </summary>
        /// <param name="kRmRetourePos">The kRmRetourePos.</param>
        public RetourePosKey(int kRmRetourePos)
        {
            this.kRmRetourePos = kRmRetourePos;
        }

        /// <summary>
        /// Aktualisiert den Schlüssel
        /// </summary>
        /// <param name="kRmRetourePos">kRmRetourePos</param>
        public void Update(int kRmRetourePos)
        {
            // The key is mutable, and GetHashCode reads kRmRetourePos, so calling Update on a key
            // stored in a hash set or dictionary leaves it filed under its old hash.
            this.kRmRetourePos = kRmRetourePos;
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            return obj.GetType() == this.GetType() && this.Equals((RetourePosKey)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return this.kRmRetourePos;
        }

        /// <inheritdoc />
        public override bool IsNew()
        {
            // Only -1 counts as new, so keys built with the default constructor or taken from
            // Empty (0) are not new.
            return this.kRmRetourePos == -1;
        }

        /// <inheritdoc />
        public override bool Equals(RetourePosKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return !this.IsNew() && this.kRmRetourePos == other.kRmRetourePos;
        }

        /// <summary>
        /// Gets the KRmRetourePos.
        /// </summary>
        /// <value>
        /// The KRmRetourePos.
        /// </value>
        [Key]
        [DataMember(Name = "kRmRetourePos")]
        public int kRmRetourePos { get; protected set; }
    }
}
