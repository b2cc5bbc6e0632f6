/*
 * Key around the integer kFeldTyp, built either from a FeldTyp value cast to int or from a raw
 * number, with FeldTyp.Text as the default. Hashing returns kFeldTyp directly and equality
 * compares it, except that a key holding 0 counts as new and matches only itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.TransferObjects.Attribute;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <inheritdoc />
    [Serializable]
    [DataContract(Name = "DatenfeldTypKey")]
    public class DatenfeldTypKey : IdentityKeyBase<DatenfeldTypKey>
    {
        public DatenfeldTypKey()
            : this(FeldTyp.Text)
        {
        }

        public DatenfeldTypKey(FeldTyp feldTyp)
            : this((int)feldTyp)
        {
        }

        public DatenfeldTypKey(int kFeldTyp)
        {
            this.kFeldTyp = kFeldTyp;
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

            return Equals((DatenfeldTypKey)obj);
        }

        public override int GetHashCode()
        {
            // Equal keys carry the same number, so this hash agrees with Equals. All new keys hash
            // to 0.
            return kFeldTyp;
        }

        [Key]
        [DataMember(Name = "kFeldTyp")]
        public int kFeldTyp { get; protected set; }

        public override bool IsNew()
        {
            return kFeldTyp == 0;
        }

        public override bool Equals(DatenfeldTypKey other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // With kFeldTyp 0 this returns false even against another key holding 0, so new keys
            // never match each other.
            return !IsNew() && kFeldTyp == other.kFeldTyp;
        }
    }
}
