/*
 * Two int keys built on SimpleIdentityKeyBase, each exposing the base Identifier under its own
 * key-column name; both parameterless constructors chain with 0.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = "WarenLagerEingangKey")]
    public class WarenLagerEingangKey : SimpleIdentityKeyBase<WarenLagerEingangKey>
    {
        public WarenLagerEingangKey()
            : this(0) { }

        public WarenLagerEingangKey(int kWarenLagerEingang)
            : base(kWarenLagerEingang)
        {
        }

        /// <summary>
        /// Reads and writes the base Identifier; the private setter lets serialization assign the
        /// value while callers can only set it through the constructor.
        /// </summary>
        [Key]
        [DataMember(Name = "kWarenLagerEingang")]
        public int kWarenLagerEingang { get { return Identifier; } private set { Identifier = value; } }
    }

    public class WarenLagerEingangSubsetKey : SimpleIdentityKeyBase<WarenLagerEingangSubsetKey>
    {
        public WarenLagerEingangSubsetKey()
            : this(0)
        {
        }

        public WarenLagerEingangSubsetKey(int identifier)
            : base(identifier)
        {
        }

        /// <summary>
        /// Read-only view of Identifier with no setter, unlike kWarenLagerEingang, so the value
        /// comes only from the constructor.
        /// </summary>
        [Key]
        [DataMember(Name = "kWarenLagerEingangSubset")]
        public int kWarenLagerEingangSubset { get { return Identifier; } }
    }

}
