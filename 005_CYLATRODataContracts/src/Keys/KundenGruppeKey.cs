namespace CYLATRO.Data.Contracts.Keys
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key for KundenGruppe.
    /// </summary>
    [DataContract(Name = "KundenGruppeKey")]
    [System.Serializable]
    [DebuggerDisplay("kKundenGruppe: {kKundenGruppe}")]
    public class KundenGruppeKey : SimpleIdentityKeyBase<KundenGruppeKey>
    {
        /// <summary>Initializes a new instance of the <see cref="KundenGruppeKey"/> class.</summary>
        public KundenGruppeKey()
            : base(0)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="KundenGruppeKey"/> class.</summary>
        /// <param name="kKundenGruppe">The kKundenGruppe.</param>
        public KundenGruppeKey(int kKundenGruppe)
            : base(kKundenGruppe)
        {
        }

        /// <summary>Gets the kKundenGruppe.</summary>
        [DataMember(Name = "kKundenGruppe")]
        [Key]
        public int kKundenGruppe
        {
            get => this.Identifier;
            private set => this.Identifier = value;
        }
    }
}
