/*
 * Serializable key wrapping a single integer kShopauftrag, with a shared Empty instance. A value
 * of zero or below marks the key as new. New keys equal only the same instance, while others are
 * equal when the runtime types match and the numbers agree.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DebuggerDisplay("kShopauftrag: {kShopauftrag}")]
    [DataContract(Name = "ShopauftragKey")]
    public class ShopauftragKey : IdentityKeyBase<ShopauftragKey>
    {
        public static ShopauftragKey Empty = new ShopauftragKey();

        public ShopauftragKey()
            : this(0)
        {
        }

        public ShopauftragKey(int kShopauftrag)
        {
            this.kShopauftrag = kShopauftrag;
        }

        [Key]
        [DataMember(Name = "kShopauftrag")]
        public int kShopauftrag
        {
            get;
            protected set;
        }

        public override int GetHashCode()
        {
            // The number is the hash, so equal saved keys hash alike; all new keys holding 0 also
            // share one hash.
            return kShopauftrag;
        }

        // Neuer Schlüssel, wenn Identity nicht gesetzt ist.
        public override bool IsNew()
        {
            return kShopauftrag <= 0;
        }

        public override bool Equals(ShopauftragKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return !IsNew() && kShopauftrag == other.kShopauftrag;
        }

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

            // A subclass instance with the same number is not equal, since runtime types must
            // match exactly.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((ShopauftragKey)obj);
        }
    }
}
