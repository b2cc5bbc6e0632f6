/*
 * Serializable key for a sales order that stores its number in the base class Identifier and
 * exposes it under the data-contract member name kAuftrag. Both the parameterless constructor and
 * Empty carry 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DebuggerDisplay("kAuftrag: {" + nameof(kAuftrag) + "}")]
    [DataContract(Name = nameof(VerkaufAuftragKey))]
    public class VerkaufAuftragKey : SimpleIdentityKeyBase<VerkaufAuftragKey>
    {
        public VerkaufAuftragKey()
            : base(0)
        {
        }

        public VerkaufAuftragKey(int kAuftrag) : base(kAuftrag)
        {
        }

        /// <summary>
        /// The private setter lets deserialization write through to Identifier while other code can
        /// only read the value.
        /// </summary>
        [Key]
        [DataMember(Name = nameof(kAuftrag))]
        public int kAuftrag { get => Identifier; private set => Identifier = value; }

        public static VerkaufAuftragKey Empty = new VerkaufAuftragKey();
    }
}
