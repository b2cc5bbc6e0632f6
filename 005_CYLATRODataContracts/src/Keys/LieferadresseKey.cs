namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for Lieferadresse.
    /// </summary>
    [DataContract(Name = "LieferadresseKey")]
    [System.Serializable]
    [DebuggerDisplay("kAdresse: {kAdresse}")]
    public class LieferadresseKey : SimpleIdentityKeyBase<LieferadresseKey>
    {
        /// <summary>Initializes a new instance of the <see cref="LieferadresseKey"/> class.</summary>
        public LieferadresseKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="LieferadresseKey"/> class.</summary>
        /// <param name="kAdresse">The kAdresse.</param>
        public LieferadresseKey(int kAdresse)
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
