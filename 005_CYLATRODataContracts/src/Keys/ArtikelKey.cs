namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Artikel.
    /// </summary>
    [DataContract(Name = "ArtikelKey")]
    [System.Serializable]
    [DebuggerDisplay("kArtikel: {kArtikel}")]
    public class ArtikelKey : SimpleIdentityKeyBase<ArtikelKey>
    {
        /// <summary>Initializes a new instance of the <see cref="ArtikelKey"/> class.</summary>
        public ArtikelKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="ArtikelKey"/> class.</summary>
        /// <param name="kArtikel">The kArtikel.</param>
        public ArtikelKey(int kArtikel)
            : base(kArtikel)
        {
        }

        /// <summary>Gets the kArtikel.</summary>
        [DataMember(Name = "kArtikel")]
        [Key]
        public int kArtikel
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
