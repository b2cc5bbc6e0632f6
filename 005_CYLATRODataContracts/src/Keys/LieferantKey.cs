namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Lieferant.
    /// </summary>
    [DataContract(Name = "LieferantKey")]
    [System.Serializable]
    [DebuggerDisplay("kLieferant: {kLieferant}")]
    public class LieferantKey : SimpleIdentityKeyBase<LieferantKey>
    {
        /// <summary>Initializes a new instance of the <see cref="LieferantKey"/> class.</summary>
        public LieferantKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="LieferantKey"/> class.</summary>
        /// <param name="kLieferant">The kLieferant.</param>
        public LieferantKey(int kLieferant)
            : base(kLieferant)
        {
        }

        /// <summary>Gets the kLieferant.</summary>
        [DataMember(Name = "kLieferant")]
        [Key]
        public int kLieferant
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
