namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for LagerArtikel.
    /// </summary>
    [DataContract(Name = "LagerArtikelKey")]
    [System.Serializable]
    [DebuggerDisplay("kLagerArtikel: {kLagerArtikel}")]
    public class LagerArtikelKey : SimpleIdentityKeyBase<LagerArtikelKey>
    {
        /// <summary>Initializes a new instance of the <see cref="LagerArtikelKey"/> class.</summary>
        public LagerArtikelKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="LagerArtikelKey"/> class.</summary>
        /// <param name="kLagerArtikel">The kLagerArtikel.</param>
        public LagerArtikelKey(int kLagerArtikel)
            : base(kLagerArtikel)
        {
        }

        /// <summary>Gets the kLagerArtikel.</summary>
        [DataMember(Name = "kLagerArtikel")]
        [Key]
        public int kLagerArtikel
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
