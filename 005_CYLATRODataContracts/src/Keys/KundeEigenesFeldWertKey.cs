namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for KundeEigenesFeldWert.
    /// </summary>
    [DataContract(Name = "KundeEigenesFeldWertKey")]
    [System.Serializable]
    [DebuggerDisplay("kKundeEigenesFeldWert: {kKundeEigenesFeldWert}")]
    public class KundeEigenesFeldWertKey : SimpleIdentityKeyBase<KundeEigenesFeldWertKey>
    {
        /// <summary>Initializes a new instance of the <see cref="KundeEigenesFeldWertKey"/> class.</summary>
        public KundeEigenesFeldWertKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="KundeEigenesFeldWertKey"/> class.</summary>
        /// <param name="kKundeEigenesFeldWert">The kKundeEigenesFeldWert.</param>
        public KundeEigenesFeldWertKey(int kKundeEigenesFeldWert)
            : base(kKundeEigenesFeldWert)
        {
        }

        /// <summary>Gets the kKundeEigenesFeldWert.</summary>
        [DataMember(Name = "kKundeEigenesFeldWert")]
        [Key]
        public int kKundeEigenesFeldWert
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
