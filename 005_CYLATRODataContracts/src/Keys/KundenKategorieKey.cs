namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key class for KundenKategorie.
    /// </summary>
    [DataContract(Name = "KundenKategorieKey")]
    public class KundenKategorieKey : IdentityKeyBase<KundenKategorieKey>
    {
        /// <summary>Used when the id is not known.</summary>
        public static readonly KundenKategorieKey Empty = new KundenKategorieKey(-1);

        /// <summary>
        /// The value used for new KundenKategories.
        /// </summary>
        public const int NewKundenKategorieId = 0;

        /// <summary>
        /// Key for the kKundenKategorie attribute.
        /// </summary>
        [DataMember(Name = "kKundenKategorie")]
        [Key]
        public int kKundenKategorie { get; protected set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="KundenKategorieKey" /> class.
        /// </summary>
        public KundenKategorieKey()
            : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KundenKategorieKey" /> class.
        /// </summary>
        /// <param name="kKundenKategorie">The k kundenKategorie.</param>
        public KundenKategorieKey(int kKundenKategorie)
        {
            // No base value is set here; this property alone drives IsNew, hashing and equality.
            this.kKundenKategorie = kKundenKategorie;
        }

        /// <summary>
        /// Determines whether this instance is new.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance is new; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsNew()
        {
            // Only 0 counts as new; Empty (-1) is not new and compares equal by value to other
            // keys holding -1.
            return this.kKundenKategorie == NewKundenKategorieId;
        }

        /// <summary>
        /// Checks for equality against the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if both instances are equal; otherwise, <c>false</c>.</returns>
        public override bool Equals(KundenKategorieKey other)
        {
            if ((object)other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // An unsaved key (0) is never equal to another instance, even one also holding 0.
            if (this.IsNew())
            {
                return false;
            }

            return this.kKundenKategorie == other.kKundenKategorie;
        }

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

            return this.Equals((KundenKategorieKey)obj);
        }

        /// <summary>
        /// Gets a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // Returning the raw id keeps the hash consistent with the value comparison in Equals.
            return this.kKundenKategorie;
        }

        /// <summary>
        /// Determines whether this instance is empty.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance is empty; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEmpty()
        {
            // Whether this is a reference or value comparison depends on the == operator of the
            // base type; it is true for the Empty instance itself.
            return this == Empty;
        }
    }
}
