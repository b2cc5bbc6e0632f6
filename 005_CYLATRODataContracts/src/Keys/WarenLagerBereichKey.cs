/*
 * Sealed key for a warehouse area that keeps its number in the base Identifier and is serialized
 * as kLagerBereich. The parameterless constructor chains to the int constructor with 0, and the
 * private setter writes through to Identifier.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = nameof(WarenLagerBereichKey))]
    public sealed class WarenLagerBereichKey : SimpleIdentityKeyBase<WarenLagerBereichKey>
    {
        public WarenLagerBereichKey()
            : this(0)
        {
        }

        public WarenLagerBereichKey(int kLagerBereich)
            : base(kLagerBereich)
        {
        }

        [Key]
        [DataMember(Name = nameof(kLagerBereich))]
        public int kLagerBereich { get => Identifier; private set => Identifier = value; }
    }
}
