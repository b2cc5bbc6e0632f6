/*
 * Wraps one integer as a serializable data-contract key for a unit, exposing it as the contract
 * member kMassEinheit and as UnitIdentifier; equality, hashing and the new check come from
 * SimpleIdentityKeyBase.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using CYLATRO.Data.Contracts.Keys;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = "MassEinheitKey")]
    public class MassEinheitKey : SimpleIdentityKeyBase<MassEinheitKey>, IItemUnitIdentifier
    {
        /// <summary>
        /// Zero is the base NewValue, so this key counts as new.
        /// </summary>
        public MassEinheitKey() : this(0)
        {
        }

        public MassEinheitKey(int kMassEinheit) : base(kMassEinheit)
        {

        }

        [Key]
        [DataMember(Name = "kMassEinheit")]
        public int kMassEinheit
        {
            // View of the base Identifier under the contract member name kMassEinheit.
            get => Identifier;
            private set => Identifier = value;
        }

        public int UnitIdentifier => Identifier;
    }
}
