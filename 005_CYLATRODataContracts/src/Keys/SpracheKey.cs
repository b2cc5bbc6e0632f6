namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Der Sprach-Schlüssel (kSprache). Steht für eine bestimmte Sprache.
    /// </summary>
    [DataContract(Name = "SpracheKey")]
    [System.Serializable]
    [DebuggerDisplay("{kSprache}")]
    public class SpracheKey : IdentityKeyBase<SpracheKey>
    {
        /// <summary>
        /// Global valid, language independent.
        /// </summary>
        public static readonly SpracheKey GlobalValid = new SpracheKey(0);

        /// <summary>Initializes a new instance of the <see cref="SpracheKey"/> class.</summary>
        public SpracheKey()
            : this(-1)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="SpracheKey"/> class.</summary>
        /// <param name="kSprache">The sprache identifier.</param>
        public SpracheKey(int kSprache)
        {
            // kSprache 0 is GlobalValid, a real, non-new key; the default constructor uses -1 to
            // mark a language not yet set.
            this.kSprache = kSprache;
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

            return obj.GetType() == this.GetType() && this.Equals((SpracheKey)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            return this.kSprache;
        }

        /// <inheritdoc />
        public override bool IsNew()
        {
            // Any negative value counts as new, so -1 and -5 both report IsNew.
            return this.kSprache <= -1;
        }

        /// <inheritdoc />
        public override bool Equals(SpracheKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // New keys match only themselves by reference, so unset languages never compare equal
            // to one another.
            return !this.IsNew() && this.kSprache == other.kSprache;
        }

        /// <summary>
        /// Gets the kSprache.
        /// </summary>
        /// <value>
        /// The kSprache.
        /// </value>
        [System.ComponentModel.DataAnnotations.Key]
        [DataMember(Name = "kSprache")]
        public int kSprache { get; internal set; }
    }
}
