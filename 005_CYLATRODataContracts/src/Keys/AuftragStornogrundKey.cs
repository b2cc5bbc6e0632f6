using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// AuftragStornogrundKey.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "AuftragStornogrundKey")]
    [DebuggerDisplay("kAuftragStornogrund: {kAuftragStornogrund}")]
    public class AuftragStornogrundKey : IdentityKeyBase<AuftragStornogrundKey>, ISimpleIdentityKey
    
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuftragStornogrundKey"/> class.
        /// </summary>
        public AuftragStornogrundKey() : this(0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuftragStornogrundKey"/> class.
        /// </summary>
        /// <param name="kAuftragStornogrund">The kAuftragStornogrund value for this instance.</param>
        public AuftragStornogrundKey(int kAuftragStornogrund)
        {
            this.kAuftragStornogrund = kAuftragStornogrund;
        }

        /// <summary>
        /// Gets the kAuftragStornogrund value of this instance
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
        [Key]
        [DataMember(Name = "kAuftragStornogrund")]
        public int kAuftragStornogrund{get; private set;}

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // A null argument is never equal, so the type check below can call GetType on obj
            // without a null check.
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Only the exact runtime type matches, so a derived key with the same number is not
            // equal to this one.
            if (obj.GetType() != this.GetType())
                return false;

            return this.Equals((AuftragStornogrundKey)obj);
        }

        #region IIdentityKey Members
        /// <summary>
        /// Gets the GetIdentifier value for this instance.
        /// </summary>
        /// <returns></returns>
        public object GetIdentifier()
        {
            // The value is boxed as an int. Callers get an object, not a typed key.
            return this.kAuftragStornogrund;
        }
        #endregion


        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            // Equal keys share a number, so the number itself is a consistent hash. Unsaved keys
            // all hash to 0 but never compare equal, so they only collide.
            return kAuftragStornogrund;
        }

        /// <summary>
        /// Determines whether this instance is new.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is new; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsNew()
        {
            // 0 marks a key with no stored row yet. The predefined reasons below use negative
            // numbers, so they are not new.
            return this.kAuftragStornogrund == 0;
        }

        #region IEquatable<AuftragStornogrundKey> Members
        /// <summary>
        /// Determines whether the specified <see cref="AuftragStornogrundKey" />, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="AuftragStornogrundKey" /> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="AuftragStornogrundKey" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(AuftragStornogrundKey other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            // A new key (0) is equal only to the same instance. Two separately created unsaved
            // keys stay distinct, so both can sit in one set or dictionary.
            return !IsNew() && kAuftragStornogrund == other.kAuftragStornogrund;
        }
        #endregion


        /// <summary>
        /// The predefined cancellation reasons use negative numbers from -1 to -8, which the
        /// constructor accepts like any other. Any number added here must stay nonzero, or IsNew
        /// would treat it as unsaved and Equals would stop matching it by value.
        /// </summary>
        public static readonly AuftragStornogrundKey Sonstiges = new AuftragStornogrundKey(-1);
        public static readonly AuftragStornogrundKey KeinLagerbestand = new AuftragStornogrundKey(-2);
        public static readonly AuftragStornogrundKey Lieferverzoegerung = new AuftragStornogrundKey(-3);
        public static readonly AuftragStornogrundKey Kaeuferstorno = new AuftragStornogrundKey(-4);
        public static readonly AuftragStornogrundKey Lieferadresse = new AuftragStornogrundKey(-5);
        public static readonly AuftragStornogrundKey Versanddienstleister = new AuftragStornogrundKey(-6);
        public static readonly AuftragStornogrundKey Kundenaustausch = new AuftragStornogrundKey(-7);
        public static readonly AuftragStornogrundKey Preisfehler = new AuftragStornogrundKey(-8);
    }
}
