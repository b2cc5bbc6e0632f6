using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Represents the unique identifier of a <see cref="ScxSellerId" />.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
    [Serializable]
    [DataContract(Name = "ScxSellerIdKey")]
    [DebuggerDisplay("cSellerId = {" + nameof(cSellerId) + "}")]
    public class ScxSellerIdKey : IdentityKeyBase<ScxSellerIdKey>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScxSellerIdKey"/> class.
        /// </summary>
        public ScxSellerIdKey()
            : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScxSellerIdKey"/> class.
        /// </summary>
        /// <param name="cSellerId">The seller identifier for this instance.</param>
        public ScxSellerIdKey(string cSellerId)
        {
            // The id is stored as given, with no trimming or case change. " A1" and "a1" therefore
            // stay different keys.
            this.cSellerId = cSellerId;
        }

        ///<summary>
        ///Gets the 'cSellerId' value for this instance
        ///</summary>
        [SuppressMessage("Style", "IDE1006:Benennungsstile", Justification = "Must be the same as SQL Table and DataMember")]
        [Key]
        [DataMember(Name = "cSellerId")]
        public string cSellerId { get; internal set; }

        #region  Equality members

        /// <summary>
        /// Determines whether the specified <see cref="object"/>, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object"/> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // A null argument is never equal. Only the exact runtime type can match below.
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            if (obj.GetType() != GetType())
                return false;

            return Equals((ScxSellerIdKey)obj);
        }
        #endregion


        #region IEquatable<ScxSellerIdKey> Members
        /// <summary>
        /// Determines whether the specified <see cref="ScxSellerIdKey"/>, is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="ScxSellerIdKey"/> to compare with this instance.</param>
        /// <returns>
        /// <c>true</c> if the specified <see cref="ScxSellerIdKey"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(ScxSellerIdKey other)
        {
            if (other == null)
                return false;
            
            if (ReferenceEquals(this, other))
                return true;
            
            // The comparison is an ordinal, case-sensitive string check. Two keys with null ids
            // are equal, and so are two keys with the same blank id, even though both count as
            // new. This differs from the integer keys, where new keys never match.
            return cSellerId == other.cSellerId;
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
            // A null id hashes to 0. Equal ids hash the same, which keeps the hash in line with
            // the string comparison in Equals.
            return cSellerId == null ? 0 : cSellerId.GetHashCode();
        }


        /// <summary>
        /// Determines whether this instance is new.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is new; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsNew()
        {
            // Null, empty and whitespace-only ids all count as new. No value here marks a stored
            // seller.
            return String.IsNullOrWhiteSpace(this.cSellerId);
        }
    }
}
