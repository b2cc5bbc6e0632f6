using System;
using System.Linq;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Identifier key for Zustande
    /// </summary>
    [Serializable]
    [DataContract(Name = "ZustandKey")]
    public class ZustandKey : IdentityKeyBase<ZustandKey>
    {
        public ZustandKey() : this(0)
        {
        }

        /// <summary>
        /// Constructor for <c>ZustandKey</c> with a given <c>kZustand</c>.
        /// </summary>
        /// <param name="kZustand">The <c>kZustand</c> to set</param>
        public ZustandKey(int kZustand)
        {
            this.kZustand = kZustand;
        }

        /// <summary>
        /// Gets a <c>ZustandKey</c>
        /// </summary>
        /// <param name="id">The <c>kZustand</c> of the given <c>ZustandKey</c></param>
        /// <returns><see cref="Empty"/> for a negative <c>id</c>, <see cref="New"/> for zero, otherwise a new <c>ZustandKey</c>.</returns>
        public static ZustandKey Create(int id)
        {
            // Negative ids all map to the shared Empty instance, and 0 to the shared New instance,
            // so callers may receive the same object repeatedly.
            if (id < 0)
            {
                return Empty;
            }

            return (id == 0) ? New : new ZustandKey(id);
        }

        #region IEquatable

        /// <summary>
        /// Description copied from interface: Equals(System.Object)
        /// Determines whether the current Key is equal to the object passed in as a parameter.
        /// </summary>
        /// <param name="obj">The object to compare</param>
        /// <returns>
        /// <c>true</c> if both objects are equal, otherwise <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((ZustandKey)obj);
        }

        /// <summary>
        /// Returns the hash code.
        /// </summary>
        /// <returns>hash code</returns>
        public override int GetHashCode()
        {
            // The hash is the raw id, consistent with equality on kZustand.
            return this.kZustand;
        }

        /// <summary>
        /// Returns true, if Identifier is empty or zero
        /// </summary>
        /// <returns><c>true</c>, if Identifier is empty or zero, otherwise <c>false</c></returns>
        public override bool IsNew()
        {
            // Only 0 counts as new; Empty with -1 is not new, so two separate -1 keys compare
            // equal.
            return (this.kZustand == 0);
        }

        /// <summary>
        /// Description copied from interface: IEquatable
        /// Determines whether the current Key is equal to the object passed in as a parameter.
        /// </summary>
        /// <param name="other">The object to compare</param>
        /// <returns>
        /// <c>true</c> if both objects are equal, otherwise <c>false</c>.
        /// </returns>
        public override bool Equals(ZustandKey other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // A new key equals only the same reference, so New compares equal to itself but not to
            // another zero key.
            return !IsNew() && this.kZustand == other.kZustand;
        }

        #endregion

        /// <summary>
        /// Property for kZustand
        /// </summary>
        [Key]
        [DataMember(Name = "kZustand")]
        public int kZustand { get; protected set; }

        /// <summary>
        /// Gets the empty or non existent <c>ZustandKey</c>.
        /// </summary>
        public static ZustandKey Empty = new ZustandKey(-1);

        /// <summary>
        /// Gets a new <c>ZustandKey</c>.
        /// </summary>
        public static ZustandKey New = new ZustandKey();

        /// <summary>
        /// Gets the default <c>ZustandKey</c>.
        /// </summary>
        public static ZustandKey Default = new ZustandKey(1);
    }
}
