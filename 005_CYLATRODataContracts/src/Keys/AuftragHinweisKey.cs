namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for AuftragHinweis.
    /// </summary>
    [DataContract(Name = "AuftragHinweisKey")]
    [System.Serializable]
    [DebuggerDisplay("kAuftragHinweis: {kAuftragHinweis}")]
    public class AuftragHinweisKey : SimpleIdentityKeyBase<AuftragHinweisKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AuftragHinweisKey"/> class.</summary>
        public AuftragHinweisKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AuftragHinweisKey"/> class.</summary>
        /// <param name="kAuftragHinweis">The kAuftragHinweis.</param>
        public AuftragHinweisKey(int kAuftragHinweis)
            : base(kAuftragHinweis)
        {
        }

        /// <summary>Gets the kAuftragHinweis.</summary>
        [DataMember(Name = "kAuftragHinweis")]
        [Key]
        public int kAuftragHinweis
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
