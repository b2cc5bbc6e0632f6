/*
 * Composite key that pairs a warehouse number with an article number. Both fields take part in
 * equality and hashing, and the key counts as new when either one is 0. The object overload of
 * Equals screens out null, identity and runtime type before the typed comparison.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = nameof(VorgabePlatzKey))]
    public class VorgabePlatzKey : IdentityKeyBase<VorgabePlatzKey>
    {
        public VorgabePlatzKey()
            : this(0, 0)
        {
        }

        public VorgabePlatzKey(int kWarenlager, int kArtikel)
        {
            this.kWarenlager = kWarenlager;
            this.kArtikel = kArtikel;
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

            return Equals((VorgabePlatzKey)obj);
        }

        [Key]
        [DataMember(Name = nameof(kWarenlager))]
        public int kWarenlager { get; protected set; }

        [Key]
        [DataMember(Name = nameof(kArtikel))]
        public int kArtikel { get; protected set; }

        public override int GetHashCode()
        {
            // Multiplication binds before XOR. For kWarenlager 2 and kArtikel 5 this gives 794 ^ 5
            // = 799, while the swapped pair (5, 2) gives 1985 ^ 2 = 1987.
            return this.kWarenlager * 397 ^ this.kArtikel;
        }

        public override bool IsNew()
        {
            return this.kWarenlager == 0 || this.kArtikel == 0;
        }

        public override bool Equals(VorgabePlatzKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A new key matches only itself by reference, so (3, 0) never equals another (3, 0),
            // while (3, 7) equals any other (3, 7).
            return !this.IsNew() && this.kWarenlager == other.kWarenlager && this.kArtikel == other.kArtikel;
        }
    }
}
