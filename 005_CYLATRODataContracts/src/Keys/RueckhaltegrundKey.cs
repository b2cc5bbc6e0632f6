namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Rueckhaltegrund.
    /// </summary>
    [DataContract(Name = "RueckhaltegrundKey")]
    [System.Serializable]
    [DebuggerDisplay("kRueckhalteGrund: {kRueckhalteGrund}")]
    public class RueckhaltegrundKey : SimpleIdentityKeyBase<RueckhaltegrundKey>
    {
        /// <summary>Initializes a new instance of the <see cref="RueckhaltegrundKey"/> class.</summary>
        public RueckhaltegrundKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="RueckhaltegrundKey"/> class.</summary>
        /// <param name="kRueckhalteGrund">The kRueckhalteGrund.</param>
        public RueckhaltegrundKey(int kRueckhalteGrund)
            : base(kRueckhalteGrund)
        {
        }

        /// <summary>Gets the kRueckhalteGrund.</summary>
        [DataMember(Name = "kRueckhalteGrund")]
        [Key]
        public int kRueckhalteGrund
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
