namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for KontoDaten.
    /// </summary>
    [DataContract(Name = "KontoDatenKey")]
    [System.Serializable]
    [DebuggerDisplay("kKontoDaten: {kKontoDaten}")]
    public class KontoDatenKey : SimpleIdentityKeyBase<KontoDatenKey>
    {
        /// <summary>Initializes a new instance of the <see cref="KontoDatenKey"/> class.</summary>
        public KontoDatenKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="KontoDatenKey"/> class.</summary>
        /// <param name="kKontoDaten">The kKontoDaten.</param>
        public KontoDatenKey(int kKontoDaten)
            : base(kKontoDaten)
        {
        }

        /// <summary>Gets the kKontoDaten.</summary>
        [DataMember(Name = "kKontoDaten")]
        [Key]
        public int kKontoDaten
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
