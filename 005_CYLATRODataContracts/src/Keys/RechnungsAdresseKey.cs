namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for RechnungsAdresse.
    /// </summary>
    [DataContract(Name = "RechnungsAdresseKey")]
    [System.Serializable]
    [DebuggerDisplay("kAdresse: {kAdresse}")]
    public class RechnungsAdresseKey : SimpleIdentityKeyBase<RechnungsAdresseKey>
    {
        /// <summary>Initializes a new instance of the <see cref="RechnungsAdresseKey"/> class.</summary>
        public RechnungsAdresseKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="RechnungsAdresseKey"/> class.</summary>
        /// <param name="kAdresse">The kAdresse.</param>
        public RechnungsAdresseKey(int kAdresse)
            : base(kAdresse)
        {
        }

        /// <summary>Gets the kAdresse.</summary>
        [DataMember(Name = "kAdresse")]
        [Key]
        public int kAdresse
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
