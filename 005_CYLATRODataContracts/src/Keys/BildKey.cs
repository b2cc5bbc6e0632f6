/*
 * Identifies a record by the integer kBild, where 0 marks a new key and -1 an invalid one.
 * Equality and hashing both rest on that one number, and a new key is never equal to another
 * instance.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = "BildKey")]
    [DebuggerDisplay("kBild = {kBild}")]
    public class BildKey : IdentityKeyBase<BildKey>
    {
        /// <summary>
        /// Takes 0 from New, which builds a fresh key on each access through the int constructor,
        /// so this call does not recurse.
        /// </summary>
        public BildKey()
            : this(New.kBild)
        {
        }

        public BildKey(Int32 kBild)
        {
            this.kBild = kBild;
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((BildKey)obj);
        }

        public override int GetHashCode()
        {
            return kBild;
        }

        public override bool IsNew()
        {
            return kBild == New.kBild;
        }

        public override bool Equals(BildKey other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Two new keys (kBild 0) compare unequal unless they are the same instance, while two
            // Invalid keys (-1) match each other.
            return !IsNew() && kBild == other.kBild;
        }

        [Key]
        [DataMember(Name = "kBild")]
        public int kBild { get; protected set; }

        public static BildKey Invalid
        {
            get { return new BildKey(-1); }
        }

        public static BildKey New
        {
            get { return new BildKey(0); }
        }
    }
}
