/*
 * Wraps an int identifier held by the base class and exposes it as the data member kBuchungsArt.
 * The parameterless constructor passes 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = "BuchungsArtKey")]
    public sealed class BuchungsArtKey : SimpleIdentityKeyBase<BuchungsArtKey>
    {
        public BuchungsArtKey(int identifier)
            : base(identifier)
        {
        }

        public BuchungsArtKey()
            : base(0)
        {
        }

        [Key]
        [DataMember(Name = "kBuchungsArt")]
        public int kBuchungsArt
        {
            get
            {
                return this.Identifier;
            }
            // The private setter lets the data contract serializer write the value back into
            // Identifier during deserialization.
            private set => this.Identifier = value;
        }
    }
}
