namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Auftragsstatus.
    /// </summary>
    [DataContract(Name = "AuftragsstatusKey")]
    [System.Serializable]
    [DebuggerDisplay("kAuftragsstatus: {kAuftragsstatus}")]
    public class AuftragsstatusKey : SimpleIdentityKeyBase<AuftragsstatusKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AuftragsstatusKey"/> class.</summary>
        public AuftragsstatusKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AuftragsstatusKey"/> class.</summary>
        /// <param name="kAuftragsstatus">The kAuftragsstatus.</param>
        public AuftragsstatusKey(int kAuftragsstatus)
            : base(kAuftragsstatus)
        {
        }

        /// <summary>Gets the kAuftragsstatus.</summary>
        [DataMember(Name = "kAuftragsstatus")]
        [Key]
        public int kAuftragsstatus
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
