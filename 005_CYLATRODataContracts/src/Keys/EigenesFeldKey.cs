namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for EigenesFeld.
    /// </summary>
    [DataContract(Name = "EigenesFeldKey")]
    [System.Serializable]
    [DebuggerDisplay("kAttribut: {kAttribut}")]
    public class EigenesFeldKey : SimpleIdentityKeyBase<EigenesFeldKey>
    {
        /// <summary>Initializes a new instance of the <see cref="EigenesFeldKey"/> class.</summary>
        public EigenesFeldKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="EigenesFeldKey"/> class.</summary>
        /// <param name="kAttribut">The kAttribut.</param>
        public EigenesFeldKey(int kAttribut)
            : base(kAttribut)
        {
        }

        /// <summary>Gets the kAttribut.</summary>
        [DataMember(Name = "kAttribut")]
        [Key]
        public int kAttribut
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
