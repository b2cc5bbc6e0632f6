namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Die Retoureschlüssel
    /// </summary>
    [DataContract(Name = "RetoureKey")]
    [System.Serializable]
    public class RetoureKey : IdentityKeyBase<RetoureKey>
    {
        /// <summary>
        /// Leerer Schlüssel
        /// </summary>
        public static RetoureKey Empty = new RetoureKey(0);

        /// <summary>
        /// Neuer Schlüssel
        /// </summary>
        public static RetoureKey New = new RetoureKey(-1);

        /// <summary>
        /// Ermittelt, ob der RetorueKey leer oer neu ist.
        /// </summary>
        /// <returns>Wahrheitswert.</returns>
        public bool IsNewOrEmpty()
        {
            // Empty (0) is covered by IsNew, and New (-1) is covered by Equals. Equals is
            // evaluated on this non-new key, so -1 matches the New instance by value.
            return this.IsNew() || this.Equals(RetoureKey.New);
        }

        /// <summary>Initializes a new instance of the <see cref="RetoureKey"/> class.</summary>
        public RetoureKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RetoureKey"/> class.
        /// </summary>
        /// <param name="kRmRetoure">The kRmRetoure.</param>
        public RetoureKey(int kRmRetoure)
        {
            this.kRmRetoure = kRmRetoure;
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

            return obj.GetType() == this.GetType() && this.Equals((RetoureKey)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return this.kRmRetoure;
        }

        /// <inheritdoc />
        public override bool IsNew()
        {
            // Only 0 counts as new here. -1, the New marker, is treated as a real key value, which
            // is why IsNewOrEmpty tests it separately.
            return this.kRmRetoure == 0;
        }

        /// <inheritdoc />
        public override bool Equals(RetoureKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An Empty key is equal only to itself by reference, while two separate -1 keys do
            // compare equal.
            return !this.IsNew() && this.kRmRetoure == other.kRmRetoure;
        }

        /// <summary>
        /// Gets the KRmRetoure.
        /// </summary>
        /// <value>
        /// The KRmRetoure.
        /// </value>
        [Key]
        [DataMember(Name = "kRmRetoure")]
        public int kRmRetoure { get; protected set; }
    }
}
