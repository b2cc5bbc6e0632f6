namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Adresse.
    /// </summary>
    [DataContract(Name = "AdresseKey")]
    [System.Serializable]
    [DebuggerDisplay("kAdresse: {kAdresse}")]
    public class AdresseKey : SimpleIdentityKeyBase<AdresseKey>
    {
        /// <summary>Initializes a new instance of the <see cref="AdresseKey"/> class.</summary>
        public AdresseKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="AdresseKey"/> class.</summary>
        /// <param name="kAdresse">The kAdresse.</param>
        public AdresseKey(int kAdresse)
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
