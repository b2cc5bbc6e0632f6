namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Auftragskategorie.
    /// </summary>
    [DataContract(Name = "AuftragskategorieKey")]
    [System.Serializable]
    [DebuggerDisplay("kAuftragskategorie: {kAuftragskategorie}")]
    public class AuftragskategorieKey : SimpleIdentityKeyBase<AuftragskategorieKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AuftragskategorieKey"/> class.</summary>
        public AuftragskategorieKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AuftragskategorieKey"/> class.</summary>
        /// <param name="kAuftragskategorie">The kAuftragskategorie.</param>
        public AuftragskategorieKey(int kAuftragskategorie)
            : base(kAuftragskategorie)
        {
        }

        /// <summary>Gets the kAuftragskategorie.</summary>
        [DataMember(Name = "kAuftragskategorie")]
        [Key]
        public int kAuftragskategorie
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
