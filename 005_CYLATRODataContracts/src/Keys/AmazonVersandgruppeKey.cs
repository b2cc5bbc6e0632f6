namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for AmazonVersandgruppe.
    /// </summary>
    [DataContract(Name = "AmazonVersandgruppeKey")]
    [System.Serializable]
    [DebuggerDisplay("kAmazonVersandgruppe: {kAmazonVersandgruppe}")]
    public class AmazonVersandgruppeKey : SimpleIdentityKeyBase<AmazonVersandgruppeKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AmazonVersandgruppeKey"/> class.</summary>
        public AmazonVersandgruppeKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AmazonVersandgruppeKey"/> class.</summary>
        /// <param name="kAmazonVersandgruppe">The kAmazonVersandgruppe.</param>
        public AmazonVersandgruppeKey(int kAmazonVersandgruppe)
            : base(kAmazonVersandgruppe)
        {
        }

        /// <summary>Gets the kAmazonVersandgruppe.</summary>
        [DataMember(Name = "kAmazonVersandgruppe")]
        [Key]
        public int kAmazonVersandgruppe
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
