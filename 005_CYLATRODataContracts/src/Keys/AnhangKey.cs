namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Anhang.
    /// </summary>
    [DataContract(Name = "AnhangKey")]
    [System.Serializable]
    [DebuggerDisplay("kAnhang: {kAnhang}")]
    public class AnhangKey : SimpleIdentityKeyBase<AnhangKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AnhangKey"/> class.</summary>
        public AnhangKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AnhangKey"/> class.</summary>
        /// <param name="kAnhang">The kAnhang.</param>
        public AnhangKey(int kAnhang)
            : base(kAnhang)
        {
        }

        /// <summary>Gets the kAnhang.</summary>
        [DataMember(Name = "kAnhang")]
        [Key]
        public int kAnhang
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
