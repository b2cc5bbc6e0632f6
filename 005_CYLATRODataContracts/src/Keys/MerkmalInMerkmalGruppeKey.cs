/*
 * Identifies the pairing of a Merkmal with a MerkmalGruppe by two integers, both serialized as key
 * members. A key can be built from the raw integers or from the two single keys, and can be split
 * back into them. Equality needs the same runtime type and both numbers matching. A key with
 * either number zero counts as new and equals only itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = "MerkmalInMerkmalGruppeKey")]
    public class MerkmalInMerkmalGruppeKey : IdentityKeyBase<MerkmalInMerkmalGruppeKey>
    {
        public MerkmalInMerkmalGruppeKey()
            : this(0, 0)
        {
        }

        /// <summary>
        /// Reads the numbers from both keys, so a null argument throws NullReferenceException.
        /// </summary>
        public MerkmalInMerkmalGruppeKey(MerkmalKey merkmalKey, MerkmalGruppeKey merkmalGruppeKey)
            : this(merkmalKey.kMerkmal, merkmalGruppeKey.kMerkmalGruppe)
        {
        }

        public MerkmalInMerkmalGruppeKey(int kMerkmal, int kMerkmalGruppe)
        {
            this.kMerkmal = kMerkmal;
            this.kMerkmalGruppe = kMerkmalGruppe;
        }

        public MerkmalGruppeKey GetMerkmalGruppeKey() =>
            new MerkmalGruppeKey(kMerkmalGruppe);

        public MerkmalKey GetMerkmalKey() => 
            new MerkmalKey(kMerkmal);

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

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((MerkmalInMerkmalGruppeKey)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplication binds before XOR: kMerkmal 2 and kMerkmalGruppe 5 give 794 ^ 5 =
                // 799; unchecked lets large values wrap instead of throwing.
                return this.kMerkmal * 397 ^ this.kMerkmalGruppe;
            }
        }

        [Key]
        [DataMember(Name = nameof(kMerkmal))]
        public int kMerkmal
        {
            get; internal set;
        }

        [Key]
        [DataMember(Name = nameof(kMerkmalGruppe))]
        public int kMerkmalGruppe
        {
            get; internal set;
        }

        public override bool IsNew() => this.kMerkmal == 0 || this.kMerkmalGruppe == 0;

        public override bool Equals(MerkmalInMerkmalGruppeKey other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // A new key is never equal to another instance, even one with the same numbers.
            return !IsNew() && this.kMerkmal == other.kMerkmal && this.kMerkmalGruppe == other.kMerkmalGruppe;
        }
    }
}
