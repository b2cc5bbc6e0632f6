namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Ansprechpartner.
    /// </summary>
    [DataContract(Name = "AnsprechpartnerKey")]
    [System.Serializable]
    [DebuggerDisplay("kAnsprechpartner: {kAnsprechpartner}")]
    public class AnsprechpartnerKey : SimpleIdentityKeyBase<AnsprechpartnerKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AnsprechpartnerKey"/> class.</summary>
        public AnsprechpartnerKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AnsprechpartnerKey"/> class.</summary>
        /// <param name="kAnsprechpartner">The kAnsprechpartner.</param>
        public AnsprechpartnerKey(int kAnsprechpartner)
            : base(kAnsprechpartner)
        {
        }

        /// <summary>Gets the kAnsprechpartner.</summary>
        [DataMember(Name = "kAnsprechpartner")]
        [Key]
        public int kAnsprechpartner
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
