namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Vorgangsstatus.
    /// </summary>
    [DataContract(Name = "VorgangsstatusKey")]
    [System.Serializable]
    [DebuggerDisplay("kVorgangsstatus: {kVorgangsstatus}")]
    public class VorgangsstatusKey : SimpleIdentityKeyBase<VorgangsstatusKey>
    {
        /// <summary>Initializes a new instance of the <see cref="VorgangsstatusKey"/> class.</summary>
        public VorgangsstatusKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="VorgangsstatusKey"/> class.</summary>
        /// <param name="kVorgangsstatus">The kVorgangsstatus.</param>
        public VorgangsstatusKey(int kVorgangsstatus)
            : base(kVorgangsstatus)
        {
        }

        /// <summary>Gets the kVorgangsstatus.</summary>
        [DataMember(Name = "kVorgangsstatus")]
        [Key]
        public int kVorgangsstatus
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
