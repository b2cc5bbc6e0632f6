/*
 * Key for an outgoing warehouse record that stores its number in the base Identifier and exposes
 * it as kWarenLagerAusgang. The parameterless constructor yields 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace CYLATRO.Data.Contracts.Keys
{
    /// <summary>
    /// Warenlagerausgang-Key.
    /// </summary>
    [Serializable]
    [DataContract(Name = nameof(WarenLagerAusgangKey))]
    public class WarenLagerAusgangKey : SimpleIdentityKeyBase<WarenLagerAusgangKey>
    {
        public WarenLagerAusgangKey(int identifier) :
            base(identifier)
        {
        }

        public WarenLagerAusgangKey()
            : base(0)
        {
        }

        /// <summary>
        /// The private setter lets deserialization write the base Identifier while other code can
        /// only read it.
        /// </summary>
        [Key]
        [DataMember(Name = "kWarenLagerEingang")]
        public int kWarenLagerAusgang { get => Identifier; private set => Identifier = value; }
    }
}
