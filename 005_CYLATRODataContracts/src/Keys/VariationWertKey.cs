namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for VariationWert.
    /// </summary>
    [DataContract(Name = "VariationWertKey")]
    [System.Serializable]
    [DebuggerDisplay("kVariationWert: {kVariationWert}")]
    public class VariationWertKey : SimpleIdentityKeyBase<VariationWertKey>
    {
        /// <summary>Initializes a new instance of the <see cref="VariationWertKey"/> class.</summary>
        public VariationWertKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="VariationWertKey"/> class.</summary>
        /// <param name="kVariationWert">The kVariationWert.</param>
        public VariationWertKey(int kVariationWert)
            : base(kVariationWert)
        {
        }

        /// <summary>Gets the kVariationWert.</summary>
        [DataMember(Name = "kVariationWert")]
        [Key]
        public int kVariationWert
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
