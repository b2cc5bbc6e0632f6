namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Kostenart.
    /// </summary>
    [DataContract(Name = "KostenartKey")]
    [System.Serializable]
    [DebuggerDisplay("kKostenart: {kKostenart}")]
    public class KostenartKey : SimpleIdentityKeyBase<KostenartKey>
    {
        /// <summary>Initializes a new instance of the <see cref="KostenartKey"/> class.</summary>
        public KostenartKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="KostenartKey"/> class.</summary>
        /// <param name="kKostenart">The kKostenart.</param>
        public KostenartKey(int kKostenart)
            : base(kKostenart)
        {
        }

        /// <summary>Gets the kKostenart.</summary>
        [DataMember(Name = "kKostenart")]
        [Key]
        public int kKostenart
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
