namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for SteuerSammelkontenVerwaltung.
    /// </summary>
    [DataContract(Name = "SteuerSammelkontenVerwaltungKey")]
    [System.Serializable]
    [DebuggerDisplay("kSteuerSammelkontenVerwaltung: {kSteuerSammelkontenVerwaltung}")]
    public class SteuerSammelkontenVerwaltungKey : SimpleIdentityKeyBase<SteuerSammelkontenVerwaltungKey>
    {
        /// <summary>Initializes a new instance of the <see cref="SteuerSammelkontenVerwaltungKey"/> class.</summary>
        public SteuerSammelkontenVerwaltungKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="SteuerSammelkontenVerwaltungKey"/> class.</summary>
        /// <param name="kSteuerSammelkontenVerwaltung">The kSteuerSammelkontenVerwaltung.</param>
        public SteuerSammelkontenVerwaltungKey(int kSteuerSammelkontenVerwaltung)
            : base(kSteuerSammelkontenVerwaltung)
        {
        }

        /// <summary>Gets the kSteuerSammelkontenVerwaltung.</summary>
        [DataMember(Name = "kSteuerSammelkontenVerwaltung")]
        [Key]
        public int kSteuerSammelkontenVerwaltung
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
