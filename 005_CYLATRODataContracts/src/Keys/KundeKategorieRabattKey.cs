namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for KundeKategorieRabatt.
    /// </summary>
    [DataContract(Name = "KundeKategorieRabattKey")]
    [System.Serializable]
    [DebuggerDisplay("kKundeKategorieRabatt: {kKundeKategorieRabatt}")]
    public class KundeKategorieRabattKey : SimpleIdentityKeyBase<KundeKategorieRabattKey>
    {
        /// <summary>Initializes a new instance of the <see cref="KundeKategorieRabattKey"/> class.</summary>
        public KundeKategorieRabattKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="KundeKategorieRabattKey"/> class.</summary>
        /// <param name="kKundeKategorieRabatt">The kKundeKategorieRabatt.</param>
        public KundeKategorieRabattKey(int kKundeKategorieRabatt)
            : base(kKundeKategorieRabatt)
        {
        }

        /// <summary>Gets the kKundeKategorieRabatt.</summary>
        [DataMember(Name = "kKundeKategorieRabatt")]
        [Key]
        public int kKundeKategorieRabatt
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
