namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for LieferantenArtikel.
    /// </summary>
    [DataContract(Name = "LieferantenArtikelKey")]
    [System.Serializable]
    [DebuggerDisplay("kLieferantenArtikel: {kLieferantenArtikel}")]
    public class LieferantenArtikelKey : SimpleIdentityKeyBase<LieferantenArtikelKey>
    {
        /// <summary>Initializes a new instance of the <see cref="LieferantenArtikelKey"/> class.</summary>
        public LieferantenArtikelKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="LieferantenArtikelKey"/> class.</summary>
        /// <param name="kLieferantenArtikel">The kLieferantenArtikel.</param>
        public LieferantenArtikelKey(int kLieferantenArtikel)
            : base(kLieferantenArtikel)
        {
        }

        /// <summary>Gets the kLieferantenArtikel.</summary>
        [DataMember(Name = "kLieferantenArtikel")]
        [Key]
        public int kLieferantenArtikel
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
