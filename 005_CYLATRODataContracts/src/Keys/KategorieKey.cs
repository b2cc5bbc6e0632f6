namespace CYLATRO.Data.Contracts.Keys
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;


    /// <summary>
    ///     Key class for Kategorie.
    /// </summary>
    [Serializable]
    [DataContract(Name = "KategorieKey")]
    public class KategorieKey : IdentityKeyBase<KategorieKey>, IDeepCloneable<KategorieKey>, ISimpleIdentityKey
    {
        /// <summary>
        ///     Key for the kKategories attribute.
        /// </summary>
        [Key]
        [DataMember(Name = "kKategorie")]
        public int kKategorie { get; internal set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="KategorieKey" /> class.
        /// </summary>
        public KategorieKey()
            : this(-1)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="KategorieKey" /> class.
        /// </summary>
        /// <param name="kKategorie">The k kategorie.</param>
        public KategorieKey(int kKategorie)
        {
            // Any value is accepted; -1 from the parameterless constructor and every lower value
            // count as new in IsNew, while 0 is the well-known root key in KategorieKeyConstants.
            this.kKategorie = kKategorie;
        }

        /// <summary>
        ///     Copy constructor
        /// </summary>
        /// <param name="kategorieKey">The kategorie key to clone.</param>
        private KategorieKey(KategorieKey kategorieKey)
            : this(kategorieKey.kKategorie)
        {
        }

        /// <summary>
        ///     Compares this instance to a specified object.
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

            // The type check above means only an exact KategorieKey reaches the typed overload, so
            // a subclass instance never equals a base instance.
            return this.Equals((KategorieKey) obj);
        }

        /// <summary>
        ///     Gets a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // The key value itself is the hash, so keys that are equal by value always share a
            // bucket; two new keys with different negative values hash apart but are unequal
            // anyway.
            return this.kKategorie;
        }

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <returns>The object identifier.</returns>
        public object GetIdentifier()
        {
            return this.kKategorie;
        }

        /// <summary>
        ///     Determines whether this instance is new.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if this instance is new; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsNew()
        {
            // Every negative value counts as new, including int.MinValue used by
            // KategorieBaumWurzel, so that root key never equals another instance.
            return this.kKategorie <= -1;
        }

        /// <summary>
        ///     Checks for equality against the specified other.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns><c>true</c> if both instances are equal; otherwise, <c>false</c>.</returns>
        public override bool Equals(KategorieKey other)
        {
            if ((object) other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A new key equals only itself by reference, so two unsaved records with the same
            // placeholder value stay distinct in sets and dictionaries.
            if (this.IsNew())
            {
                return false;
            }

            return this.kKategorie == other.kKategorie;
        }

        /// <summary>
        /// Performs a deep clone.
        /// </summary>
        /// <returns>A deep clone of the object.</returns>
        public KategorieKey DeepClone()
        {
            // The copy holds only an int, so sharing the key value is already a full deep copy.
            return new KategorieKey(this);
        }
    }
}
