namespace CYLATRO.Data.Contracts.Keys
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Kunde.
    /// </summary>
    [Serializable]
    [DataContract(Name = "KundeKey")]
    public class KundeKey : SimpleIdentityKeyBase<KundeKey>
    {
        /// <summary>Default value for a new master data.</summary>
        public static readonly KundeKey New = new KundeKey(0);

        /// <summary>Default value for a empty master data.</summary>
        public static readonly KundeKey Empty = new KundeKey(-1);

        /// <summary>
        /// Key for the k_kunde attribute.
        /// </summary>
        [Key]
        [DataMember(Name = "kKunde")]
        public int kKunde
        {
            get => this.Identifier;
            internal set => this.Identifier = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KundeKey" /> class.
        /// </summary>
        public KundeKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KundeKey" /> class.
        /// </summary>
        /// <param name="kKunde">The k kunde.</param>
        public KundeKey(int kKunde) : base(kKunde)
        {
            // The value is kept in the base class; this property reads and writes it there, so
            // hashing and equality below see the same id as ToString and CompareTo.
            this.kKunde = kKunde;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is existing.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is existing; otherwise, <c>false</c>.
        /// </value>
        public bool IsExisting => this.kKunde > 0;

        /// <summary>
        /// Compares this instance to a specified object.
        /// </summary>
        /// <param name="obj">The object to compare to this instance.</param>
        /// <returns>True if this instance and obj are equal; false otherwise.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return this.Equals((KundeKey)obj);
        }

        /// <summary>
        /// Gets a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            return this.kKunde;
        }

        /// <summary>
        /// Determines whether this instance is new.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance is new; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsNew()
        {
            // Only 0 is new here, unlike KategorieKey; Empty (-1) is not new and therefore equals
            // any other KundeKey(-1).
            return this.kKunde == 0;
        }

        /// <summary>
        /// Checks for equality against the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if both instances are equal; otherwise, <c>false</c>.</returns>
        public override bool Equals(KundeKey other)
        {
            if ((object)other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // New keys equal only themselves by reference, so KundeKey.New equals New but not a
            // separately built KundeKey(0).
            if (this.IsNew())
            {
                return false;
            }

            return this.kKunde == other.kKunde;
        }
    }
}
