/*
 * Key for a shipping method with three states: 0 means new, -1 is the shared EmptyKey, and any
 * other value is a stored number. The object overload of Equals screens out null, the same
 * reference and a differing runtime type before calling the typed one. Hashing returns the raw
 * number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = nameof(VersandartKey))]
    public class VersandartKey : IdentityKeyBase<VersandartKey>
    {
        public VersandartKey()
            : this(0)
        {
        }

        public VersandartKey(int kVersandart)
        {
            this.kVersandart = kVersandart;
        }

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

            return Equals((VersandartKey)obj);
        }

        [Key]
        [DataMember(Name = nameof(kVersandart))]
        public int kVersandart { get; protected set; }

        /// <summary>
        /// Uses -1 rather than 0, so IsEmpty and IsNew never both hold for the same key.
        /// </summary>
        public static readonly VersandartKey EmptyKey = new VersandartKey(-1);

        public bool IsEmpty()
        {
            return this.kVersandart == -1;
        }

        public override int GetHashCode()
        {
            return this.kVersandart;
        }

        public override bool IsNew()
        {
            return this.kVersandart == 0;
        }

        public override bool Equals(VersandartKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // && binds tighter than ||. Two empty keys match, and VersandartKey(4) matches another
            // VersandartKey(4), but two separately built VersandartKey(0) objects do not match.
            return this.IsEmpty() && other.IsEmpty() || !this.IsNew() && this.kVersandart == other.kVersandart;
        }
    }
}
