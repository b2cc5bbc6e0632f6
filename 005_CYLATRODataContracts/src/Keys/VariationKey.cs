/*
 * Wraps an integer variation number as a data-contract key, where 0 marks a key not yet stored.
 * Equality, hashing and ordering all read only kVariation. The object overload of Equals rules out
 * null, the same reference and a differing runtime type before handing off to the typed overload.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [DataContract(Name = nameof(VariationKey))]
    public class VariationKey : IdentityKeyBase<VariationKey>, IComparable<VariationKey>
    {
        public VariationKey()
            : this(0)
        {
        }

        public VariationKey(int kVariation)
        {
            this.kVariation = kVariation;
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

            // An exact runtime type match is required, so an instance of a derived type never
            // equals a VariationKey, even when it holds the same number.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((VariationKey)obj);
        }

        [Key]
        [DataMember]
        public int kVariation { get; protected set; }

        public override int GetHashCode()
        {
            return kVariation;
        }

        public override bool Equals(VariationKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A new key (kVariation 0) equals nothing but itself, so two separately built
            // VariationKey(0) objects compare unequal, while VariationKey(5) equals another
            // VariationKey(5).
            return !this.IsNew()
                   && this.kVariation == other.kVariation;
        }

        public override bool IsNew()
        {
            return this.kVariation == 0;
        }

        /// <summary>
        /// Orders by kVariation alone and ranks null lowest; unlike Equals, two distinct new keys
        /// compare as 0 here.
        /// </summary>
        public int CompareTo(VariationKey other)
        {
            if (ReferenceEquals(this, other))
            {
                return 0;
            }

            if (other is null)
            {
                return 1;
            }

            return this.kVariation.CompareTo(other.kVariation);
        }
    }
}
