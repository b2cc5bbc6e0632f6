/*
 * Payment-type key built on SimpleIdentityKeyBase that exposes the base Identifier as
 * kZahlungsart.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace CYLATRO.Data.Contracts.Keys
{
    [Serializable]
    [DataContract(Name = "ZahlungsartKey")]
    public class ZahlungsartKey : SimpleIdentityKeyBase<ZahlungsartKey>
    {
        /// <summary>
        /// One shared instance built by the parameterless constructor, so its identifier is 0.
        /// </summary>
        public static readonly ZahlungsartKey EmptyKey = new ZahlungsartKey();

        public ZahlungsartKey() : base(0)
        {
        }

        public ZahlungsartKey(int kZahlungsart) : base(kZahlungsart)
        {
        }

        /// <summary>
        /// Maps to the base Identifier; the private setter lets serialization write the value.
        /// </summary>
        [Key]
        [DataMember(Name = "kZahlungsart")]
        public int kZahlungsart { get { return this.Identifier; } private set { this.Identifier = value; } }
    }
}
