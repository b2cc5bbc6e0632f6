namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for UmtauschAuftrag.
    /// </summary>
    [DataContract(Name = "UmtauschAuftragKey")]
    [System.Serializable]
    [DebuggerDisplay("kUmtauschAuftrag: {kUmtauschAuftrag}")]
    public class UmtauschAuftragKey : SimpleIdentityKeyBase<UmtauschAuftragKey>
    {
        /// <summary>Initializes a new instance of the <see cref="UmtauschAuftragKey"/> class.</summary>
        public UmtauschAuftragKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="UmtauschAuftragKey"/> class.</summary>
        /// <param name="kUmtauschAuftrag">The kUmtauschAuftrag.</param>
        public UmtauschAuftragKey(int kUmtauschAuftrag)
            : base(kUmtauschAuftrag)
        {
        }

        /// <summary>Gets the kUmtauschAuftrag.</summary>
        [DataMember(Name = "kUmtauschAuftrag")]
        [Key]
        public int kUmtauschAuftrag
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
