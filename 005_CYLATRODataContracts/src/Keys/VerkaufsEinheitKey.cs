/*
 * Key for a sales unit whose number lives in the base Identifier. It is serialized as kEinheit and
 * also exposed as UnitIdentifier for IItemUnitIdentifier, so both properties return the same
 * value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = nameof(VerkaufsEinheitKey))]
    public class VerkaufsEinheitKey : SimpleIdentityKeyBase<VerkaufsEinheitKey>, IItemUnitIdentifier
    {
        public VerkaufsEinheitKey()
            : this(0)
        {
        }

        public VerkaufsEinheitKey(int kEinheit)
            : base(kEinheit)
        {
        }

        [Key]
        [DataMember(Name = nameof(kEinheit))]
        public int kEinheit { get => Identifier; private set => Identifier = value; }

        public int UnitIdentifier => Identifier;
    }
}
